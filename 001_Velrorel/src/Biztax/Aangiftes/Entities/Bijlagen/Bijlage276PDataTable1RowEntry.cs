/*
 * Represents one row of a data table as typed, change-notifying properties over the inherited
 * Rubrieken list, with slots 1 to 13 each holding one field. Each field has a pair of properties.
 * The ...Rubriek property casts its slot to Rubriek<string>, Rubriek<DateTime>, Rubriek<double> or
 * Rubriek<bool>. The plain property reads or writes that Rubriek's Value and then raises a change
 * notification under its own name. CheckForErrors is the only validation, and it ties an error on
 * the VerwezenlijkteMeerwaarde field to whether Omschrijving is filled in.
 */
using System;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage276PDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        /// <summary>
        /// Slot 1. The index here and in every other accessor must match the order in which the
        /// inherited Rubrieken list is filled. A slot that holds a different Rubriek type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public Rubriek<string> AanslagjaarVolgNummerRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
        public string AanslagjaarVolgNummer
        {
            get { return AanslagjaarVolgNummerRubriek.Value; }
            set
            {
                AanslagjaarVolgNummerRubriek.Value = value;
                NotifyOfPropertyChange(() => AanslagjaarVolgNummer);
            }
        }

        public Rubriek<string> OmschrijvingRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
        public string Omschrijving
        {
            // This getter and the setter index slot 2 directly instead of going through
            // OmschrijvingRubriek. All three reach the same slot, so if the index changes it has
            // to change in all three places.
            get { return ((Rubriek<string>)Rubrieken[2]).Value; }
            set
            {
                ((Rubriek<string>)Rubrieken[2]).Value = value;
                NotifyOfPropertyChange(() => Omschrijving);
            }
        }

        public Rubriek<DateTime> DatumBeleggingRubriek { get { return (Rubriek<DateTime>)Rubrieken[3]; } }
        public DateTime? DatumBelegging
        {
            // The underlying Rubriek is typed DateTime rather than DateTime?.
            // RubriekHelper.ToNullDateTime converts the stored value to the nullable form exposed
            // here, and ToDateTime converts it back in the setter.
            get { return RubriekHelper.ToNullDateTime(DatumBeleggingRubriek.Value); }
            set
            {
                DatumBeleggingRubriek.Value = RubriekHelper.ToDateTime(value);
                NotifyOfPropertyChange(() => DatumBelegging);
            }
        }

        public Rubriek<DateTime> DatumVervreemdingRubriek { get { return (Rubriek<DateTime>)Rubrieken[4]; } }
        public DateTime? DatumVervreemding
        {
            get { return RubriekHelper.ToNullDateTime(DatumVervreemdingRubriek.Value); }
            set
            {
                DatumVervreemdingRubriek.Value = RubriekHelper.ToDateTime(value);
                NotifyOfPropertyChange(() => DatumVervreemding);
            }
        }

        public Rubriek<DateTime> DatumOntvangstSchadevergoedingRubriek { get { return (Rubriek<DateTime>)Rubrieken[5]; } }
        public DateTime? DatumOntvangstSchadevergoeding
        {
            get { return RubriekHelper.ToNullDateTime(DatumOntvangstSchadevergoedingRubriek.Value); }
            set
            {
                DatumOntvangstSchadevergoedingRubriek.Value = RubriekHelper.ToDateTime(value);
                NotifyOfPropertyChange(() => DatumOntvangstSchadevergoeding);
            }
        }

        public Rubriek<double> VerkoopwaardeRubriek { get { return (Rubriek<double>)Rubrieken[6]; } }
        /// <summary>
        /// Slots 6 to 12 hold amounts as double. Each plain property reads and writes its slot by
        /// direct index, mirroring the matching ...Rubriek accessor.
        /// </summary>
        public double Verkoopwaarde
        {
            get { return ((Rubriek<double>)Rubrieken[6]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[6]).Value = value;
                NotifyOfPropertyChange(() => Verkoopwaarde);
            }
        }
        
        public Rubriek<double> OntvangenVergoedingRubriek { get { return (Rubriek<double>)Rubrieken[7]; } }
        public double OntvangenVergoeding
        {
            get { return ((Rubriek<double>)Rubrieken[7]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[7]).Value = value;
                NotifyOfPropertyChange(() => OntvangenVergoeding);
            }
        }

        public Rubriek<double> KostenVervreemdingRubriek { get { return (Rubriek<double>)Rubrieken[8]; } }
        public double KostenVervreemding
        {
            get { return ((Rubriek<double>)Rubrieken[8]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[8]).Value = value;
                NotifyOfPropertyChange(() => KostenVervreemding);
            }
        }

        public Rubriek<double> AanschaffingswaardeRubriek { get { return (Rubriek<double>)Rubrieken[9]; } }
        public double Aanschaffingswaarde
        {
            get { return ((Rubriek<double>)Rubrieken[9]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[9]).Value = value;
                NotifyOfPropertyChange(() => Aanschaffingswaarde);
            }
        }

        public Rubriek<double> WaardeverminderingenRubriek { get { return (Rubriek<double>)Rubrieken[10]; } }
        public double Waardeverminderingen
        {
            get { return ((Rubriek<double>)Rubrieken[10]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[10]).Value = value;
                NotifyOfPropertyChange(() => Waardeverminderingen);
            }
        }

        public Rubriek<double> FiscaleNettowaardeRubriek { get { return (Rubriek<double>)Rubrieken[11]; } }
        public double FiscaleNettowaarde
        {
            get { return ((Rubriek<double>)Rubrieken[11]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[11]).Value = value;
                NotifyOfPropertyChange(() => FiscaleNettowaarde);
            }
        }

        public Rubriek<double> VerwezenlijkteMeerwaardeRubriek { get { return (Rubriek<double>) Rubrieken[12]; } }
        public double VerwezenlijkteMeerwaarde
        {
            get { return ((Rubriek<double>)Rubrieken[12]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[12]).Value = value;
                NotifyOfPropertyChange(() => VerwezenlijkteMeerwaarde);
            }
        }
        /// <summary>
        /// Slot 13 is the only boolean field in the row. Setting it stores the flag and notifies
        /// like the other fields.
        /// </summary>
        public Rubriek<bool> VrijwilligVerwezenlijkteMeerwaardeRubriek { get { return (Rubriek<bool>)Rubrieken[13]; } }
        public bool VrijwilligVerwezenlijkteMeerwaarde
        {
            get { return ((Rubriek<bool>)Rubrieken[13]).Value; }
            set
            {
                ((Rubriek<bool>)Rubrieken[13]).Value = value;
                NotifyOfPropertyChange(() => VrijwilligVerwezenlijkteMeerwaarde);
            }
        }

        /// <summary>
        /// Validation hook overridden from the base row type. It checks a single rule and sets no
        /// other error.
        /// </summary>
        public override void CheckForErrors()
        {
            // The error goes on VerwezenlijkteMeerwaardeRubriek under key f_cg_5104a, not on the
            // description's own Rubriek. A null or empty Omschrijving sets the
            // BiztaxAssertions.f_cg_5104a message, and any other value passes string.Empty under
            // the same key. For example, Omschrijving "" gives the message, while "Machine" gives
            // an empty string.
            VerwezenlijkteMeerwaardeRubriek.SetError("f_cg_5104a", string.IsNullOrEmpty(Omschrijving) ? BiztaxAssertions.f_cg_5104a : string.Empty);
        }
    }
}
