/*
 * Keeps one expense as a set of Rubriek objects, one per value, and exposes them as plain
 * properties. Setting the amount or a percentage recomputes Totaal into TotaalRubriek, then raises
 * change events for that property and for Totaal. Setting the description raises only its own
 * event. Copies go through the same setters.
 */
using System.ComponentModel;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Entities.VerworpenUitgaven
{
    /// <summary>
    /// Een verworpen uitgave: omschrijving, bedrag en de percentages. Elke waarde wordt in een
    /// eigen rubriek bijgehouden; het totaal is het bedrag, beperkt tot PctBeperkenTot procent,
    /// waarvan PctVerworpen procent verworpen is.
    /// </summary>
    public class VerworpenUitgave : IVerworpenUitgave
    {
        public VerworpenUitgave()
        {
            // All five rubrieken are built with id 0. The two percentage rubrieken get 100.0 where
            // the amount and total ones get 0.0.
            OmschrijvingRubriek = new Rubriek<string>(0, string.Empty, string.Empty);
            BedragRubriek = new Rubriek<double>(0, 0.0, 0.0);
            PctVerworpenRubriek = new Rubriek<double>(0, 100.0, 100.0);
            PctBeperktenTotRubriek = new Rubriek<double>(0, 100.0, 100.0);
            TotaalRubriek = new Rubriek<double>(0, 0.0, 0.0);
        }

        public Rubriek<string> OmschrijvingRubriek { get; private set; }
        public Rubriek<double> BedragRubriek { get; private set; }
        public Rubriek<double> PctVerworpenRubriek { get; private set; }
        public Rubriek<double> PctBeperktenTotRubriek { get; private set; }
        public Rubriek<double> TotaalRubriek { get; private set; }

        public double Totaal
        {
            // Example: Bedrag 200, PctBeperkenTot 50 and PctVerworpen 80 give 200 * 50 / 100 * 80
            // / 100 = 80.
            get { return Bedrag * PctBeperkenTot / 100.0 * PctVerworpen / 100.0; }
        }

        public string Omschrijving
        {
            get { return OmschrijvingRubriek.Value; }
            set
            {
                OmschrijvingRubriek.Value = value;
                // A description does not change the total, so no Totaal event is raised here.
                NotifyOfPropertyChange("Omschrijving");
            }
        }

        public double Bedrag
        {
            get { return BedragRubriek.Value; }
            set
            {
                BedragRubriek.Value = value;
                WaardeGewijzigd("Bedrag");
            }
        }

        public double PctVerworpen
        {
            get { return PctVerworpenRubriek.Value; }
            set
            {
                PctVerworpenRubriek.Value = value;
                WaardeGewijzigd("PctVerworpen");
            }
        }

        public double PctBeperkenTot
        {
            get { return PctBeperktenTotRubriek.Value; }
            set
            {
                PctBeperktenTotRubriek.Value = value;
                WaardeGewijzigd("PctBeperkenTot");
            }
        }

        /// <summary>
        /// The copy starts with no PropertyChanged subscribers, because the event is not copied.
        /// </summary>
        public virtual IVerworpenUitgave Clone()
        {
            var clone = new VerworpenUitgave();
            clone.CopyVerworpenUitgaveFrom(this);
            return clone;
        }

        /// <summary>
        /// Neemt omschrijving, bedrag en percentages over van een andere uitgave.
        /// </summary>
        protected void CopyVerworpenUitgaveFrom(IVerworpenUitgave uitgave)
        {
            // Each assignment runs its setter, so TotaalRubriek is recomputed after every step.
            // Totals seen between steps mix new and old values and match the source only after the
            // last percentage is set.
            Omschrijving = uitgave.Omschrijving;
            Bedrag = uitgave.Bedrag;
            PctVerworpen = uitgave.PctVerworpen;
            PctBeperkenTot = uitgave.PctBeperkenTot;
        }

        /// <summary>
        /// Een gewijzigd bedrag of percentage wijzigt ook het totaal (en zijn rubriek).
        /// </summary>
        private void WaardeGewijzigd(string propertyName)
        {
            // TotaalRubriek is updated before the events, so a listener that reads it already sees
            // the new total.
            TotaalRubriek.Value = Totaal;
            NotifyOfPropertyChange(propertyName);
            NotifyOfPropertyChange("Totaal");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyOfPropertyChange(string propertyName)
        {
            // The handler is read once into a local, so the null check and the call use the same
            // delegate.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
