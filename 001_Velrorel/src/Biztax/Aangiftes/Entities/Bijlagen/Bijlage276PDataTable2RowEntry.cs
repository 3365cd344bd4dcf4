/*
 * Represents one row of a second data table as typed, change-notifying properties over the
 * inherited Rubrieken list. Slots 1 to 6 hold two string identifiers, VerwezenlijkteMeerwaarde,
 * OmschrijvingHerbelegging, DatumHerbelegging and BedragHerbelegging. Each field pairs a
 * ...Rubriek accessor that casts its slot with a plain property that reads or writes Value and
 * then notifies under the plain name. CheckForErrors only checks that OmschrijvingHerbelegging is
 * filled in.
 */
using System;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage276PDataTable2RowEntry : FiscaleBijlageDataTableRowEntry
    {
        /// <summary>
        /// Slot indices here must match the order of the inherited Rubrieken list. In this row
        /// VerwezenlijkteMeerwaardeRubriek is slot 3, while in Bijlage276PDataTable1RowEntry it is
        /// slot 12, so the two row types do not share slot positions.
        /// </summary>
        public Rubriek<string> AanslagjaarVolgnummerMeerwaardeRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
        public string AanslagjaarVolgnummerMeerwaarde
        {
            get { return AanslagjaarVolgnummerMeerwaardeRubriek.Value; }
            set
            {
                AanslagjaarVolgnummerMeerwaardeRubriek.Value = value;
                NotifyOfPropertyChange(() => AanslagjaarVolgnummerMeerwaarde);
            }
        }

        public Rubriek<string> AanslagjaarVolgnummerHerbeleggingRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
        public string AanslagjaarVolgnummerHerbelegging
        {
            get { return AanslagjaarVolgnummerHerbeleggingRubriek.Value; }
            set
            {
                AanslagjaarVolgnummerHerbeleggingRubriek.Value = value;
                NotifyOfPropertyChange(() => AanslagjaarVolgnummerHerbelegging);
            }
        }

        public Rubriek<double> VerwezenlijkteMeerwaardeRubriek { get { return (Rubriek<double>)Rubrieken[3]; } }
        public double VerwezenlijkteMeerwaarde
        {
            get { return ((Rubriek<double>)Rubrieken[3]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[3]).Value = value;
                NotifyOfPropertyChange(() => VerwezenlijkteMeerwaarde);
            }
        }

        public Rubriek<string> OmschrijvingHerbeleggingRubriek { get { return (Rubriek<string>)Rubrieken[4]; } }
        public string OmschrijvingHerbelegging
        {
            // Reads and writes slot 4 by direct index rather than through
            // OmschrijvingHerbeleggingRubriek. Both must change together if the slot moves.
            get { return ((Rubriek<string>)Rubrieken[4]).Value; }
            set
            {
                ((Rubriek<string>)Rubrieken[4]).Value = value;
                NotifyOfPropertyChange(() => OmschrijvingHerbelegging);
            }
        }

        public Rubriek<DateTime> DatumHerbeleggingRubriek { get { return (Rubriek<DateTime>)Rubrieken[5]; } }
        public DateTime? DatumHerbelegging
        {
            // Gives a nullable view over a Rubriek<DateTime>. RubriekHelper.ToNullDateTime
            // converts on read, and ToDateTime converts on write.
            get { return RubriekHelper.ToNullDateTime(DatumHerbeleggingRubriek.Value); }
            set
            {
                DatumHerbeleggingRubriek.Value = RubriekHelper.ToDateTime(value);
                NotifyOfPropertyChange(() => DatumHerbelegging);
            }
        }

        public Rubriek<double> BedragHerbeleggingRubriek { get { return (Rubriek<double>)Rubrieken[6]; } }
        public double BedragHerbelegging
        {
            get { return ((Rubriek<double>)Rubrieken[6]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[6]).Value = value;
                NotifyOfPropertyChange(() => BedragHerbelegging);
            }
        }

        public override void CheckForErrors()
        {
            // Unlike Bijlage276PDataTable1RowEntry, this row sets the error on the description's
            // own Rubriek, under key f_ricg_5124. A null or empty OmschrijvingHerbelegging sets
            // the BiztaxAssertions.f_ricg_5124 message, and any other value passes string.Empty.
            OmschrijvingHerbeleggingRubriek.SetError("f_ricg_5124", string.IsNullOrEmpty(OmschrijvingHerbelegging) ? BiztaxAssertions.f_ricg_5124 : string.Empty);
        }
    }
}
