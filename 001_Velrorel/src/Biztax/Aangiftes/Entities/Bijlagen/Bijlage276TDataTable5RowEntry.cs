/*
 * Exposes one row of a further annex table over the inherited Rubrieken list, where every slot
 * from 1 to 9 is a Rubriek<string>. Slots 1–3 hold enum codes read and written through EnumHelper
 * and translated for display. Slots 4–5 hold the name and the national number. Slots 6–9 hold day
 * counts and an explanation, all as text rather than numbers. Setters write the rubriek and then
 * raise a notification named after the property.
 */
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Bindings are by index only, so the rubrieken list must have a Rubriek&lt;string&gt; at each
    /// of indices 1 through 9.
    /// </summary>
    public class Bijlage276TDataTable5RowEntry : FiscaleBijlageDataTableRowEntry
    {
        public string ArbeidsregelingVertaling
        {
            get
            {
                return BiztaxEnumHelper.Translate(Arbeidsregeling);
            }
        }
        public string ArbeidersstatuutVertaling
        {
            get
            {
                return BiztaxEnumHelper.Translate(Arbeidersstatuut);
            }
        }
        public string TijdseenheidVertaling
        {
            get
            {
                return BiztaxEnumHelper.Translate(Tijdseenheid);
            }
        }
        public Rubriek<string> ArbeidsregelingRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
        public Rubriek<string> ArbeidersstatuutRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
        public Rubriek<string> TijdseenheidRubriek { get { return (Rubriek<string>)Rubrieken[3]; } }
        public Rubriek<string> NaamRubriek { get { return (Rubriek<string>)Rubrieken[4]; } }
        public Rubriek<string> NationaalNummerRubriek { get { return (Rubriek<string>)Rubrieken[5]; } }

        /// <summary>
        /// These day counts are strings, so these rubrieken must be created as
        /// Rubriek&lt;string&gt;; a numeric rubriek at indices 6–9 would make the casts throw
        /// InvalidCastException.
        /// </summary>
        public Rubriek<string> EquivalentGepresteerdeWerkdagenRubriek { get { return (Rubriek<string>)Rubrieken[6]; } }
        /// <summary>
        /// Slot 7 is reachable only through this rubriek accessor; no value property wraps it.
        /// </summary>
        public Rubriek<string> WettelijkeFeestdagenInBezoldigdeDagenRubriek { get { return (Rubriek<string>)Rubrieken[7]; } }
        public Rubriek<string> WettelijkeFeestdagenInCorrectiesBezoldigdeDagenRubriek { get { return (Rubriek<string>)Rubrieken[8]; } }
        public Rubriek<string> UitlegRubriek { get { return (Rubriek<string>)Rubrieken[9]; } }

        public EmploymentRegimeDimension Arbeidsregeling
        {
            get { return EnumHelper.ToEnum<EmploymentRegimeDimension>(ArbeidsregelingRubriek.Value); }
            set { ArbeidsregelingRubriek.Value = EnumHelper.FromEnum(value); NotifyOfPropertyChange("Arbeidsregeling"); }
        }

        public EmploymentStatusDimension Arbeidersstatuut
        {
            get { return EnumHelper.ToEnum<EmploymentStatusDimension>(ArbeidersstatuutRubriek.Value); }
            set { ArbeidersstatuutRubriek.Value = EnumHelper.FromEnum(value); NotifyOfPropertyChange("Arbeidersstatuut"); }
        }

        public TimeUnitDimension Tijdseenheid
        {
            get { return EnumHelper.ToEnum<TimeUnitDimension>(TijdseenheidRubriek.Value); }
            set { TijdseenheidRubriek.Value = EnumHelper.FromEnum<TimeUnitDimension>(value); NotifyOfPropertyChange("Tijdseenheid"); }
        }

        public string Naam
        {
            get { return NaamRubriek.Value; }
            set { NaamRubriek.Value = value; NotifyOfPropertyChange("Naam"); }
        }

        public string NationaalNummer
        {
            get { return NationaalNummerRubriek.Value; }
            set { NationaalNummerRubriek.Value = value; NotifyOfPropertyChange("NationaalNummer"); }
        }

        /// <summary>
        /// Reads and writes slot 6 through its own cast rather than through
        /// EquivalentGepresteerdeWerkdagenRubriek, so both must change together if the slot moves.
        /// </summary>
        public string EquivalentGepresteerdeWerkdagen
        {
            get { return ((Rubriek<string>)Rubrieken[6]).Value; }
            set { ((Rubriek<string>)Rubrieken[6]).Value = value; NotifyOfPropertyChange("EquivalentGepresteerdeWerkdagen"); }
        }

        public string WettelijkeFeestdagenInCorrectiesBezoldigdeDagen
        {
            get { return ((Rubriek<string>)Rubrieken[8]).Value; }
            set { ((Rubriek<string>)Rubrieken[8]).Value = value; NotifyOfPropertyChange("WettelijkeFeestdagenInCorrectiesBezoldigdeDagen"); }
        }

        public string Uitleg
        {
            get { return ((Rubriek<string>)Rubrieken[9]).Value; }
            set { ((Rubriek<string>)Rubrieken[9]).Value = value; NotifyOfPropertyChange("Uitleg"); }
        }

        /// <summary>
        /// This row type has no cross-field rules, so no rubriek receives an error from this
        /// override.
        /// </summary>
        public override void CheckForErrors()
        {
        }
    }
}
