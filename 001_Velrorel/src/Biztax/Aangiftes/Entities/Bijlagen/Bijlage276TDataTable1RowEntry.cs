/*
 * Represents one row of a fiscal annex data table as typed properties over the inherited Rubrieken
 * list. Each property is bound to a fixed slot: string codes at 1–5, integers at 6–7 and doubles
 * at 8–16. Enum-valued slots are stored as strings and converted through EnumHelper on every read
 * and write, and the Vertaling properties translate the current enum value for display. Each
 * setter writes into the rubriek and then raises a change notification with the property name.
 * CheckForErrors checks amounts against the employment regime and status and passes each affected
 * rubriek either a keyed message or an empty string.
 */
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Bindings are by index, so the rubrieken list must hold matching Rubriek&lt;T&gt; types in
    /// matching order; a slot of another type makes the cast in its accessor throw
    /// InvalidCastException. Slot 0 is not read by this class.
    /// </summary>
    public class Bijlage276TDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        /// <summary>
        /// Display text for the regime, recomputed from the stored code on each read; it has no
        /// backing value or setter of its own.
        /// </summary>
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
        /// <summary>
        /// Typed views of the slots, used by CheckForErrors to attach errors to a specific rubriek;
        /// the index in each cast decides the binding, not the declaration order (2 is declared
        /// before 1 here).
        /// </summary>
        public Rubriek<string> ArbeidersstatuutRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
        public Rubriek<string> ArbeidsregelingRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
        public Rubriek<string> TijdseenheidRubriek { get { return (Rubriek<string>)Rubrieken[3]; } }
        public Rubriek<string> NaamRubriek { get { return (Rubriek<string>)Rubrieken[4]; } }
        public Rubriek<string> NationaalNummerRubriek { get { return (Rubriek<string>)Rubrieken[5]; } }
        public Rubriek<int> ArbeidsRegelingAantalDagenRubriek { get { return (Rubriek<int>)Rubrieken[6]; } }
        public Rubriek<int> ArbeidsRegelingTotaalAantalDagenRubriek { get { return (Rubriek<int>)Rubrieken[7]; } }
        public Rubriek<double> BrutoloonRubriek { get { return (Rubriek<double>)Rubrieken[8]; } }
        public Rubriek<double> ArbeidsdagenTotaalRubriek { get { return (Rubriek<double>)Rubrieken[9]; } }
        public Rubriek<double> BezoldigdeDagenRubriek { get { return (Rubriek<double>)Rubrieken[10]; } }
        public Rubriek<double> VakantiedagenArbeidersRubriek { get { return (Rubriek<double>)Rubrieken[11]; } }
        public Rubriek<double> CorrectiesRubriek { get { return (Rubriek<double>)Rubrieken[12]; } }
        public Rubriek<double> BezoldigdeUrenPerKwartaalRubriek { get { return (Rubriek<double>)Rubrieken[13]; } }
        public Rubriek<double> GemiddeldDagloonRubriek { get { return (Rubriek<double>)Rubrieken[14]; } }
        public Rubriek<double> GemiddeldUurloonRubriek { get { return (Rubriek<double>)Rubrieken[15]; } }
        public Rubriek<double> ArbeidsdagenPersoneelsledenMetLaagLoonRubriek { get { return (Rubriek<double>)Rubrieken[16]; } }

        /// <summary>
        /// The regime is kept as a string in slot 1; the getter parses it back to the enum on each
        /// read and the setter stores EnumHelper's string form.
        /// </summary>
        public EmploymentRegimeDimension Arbeidsregeling
        {
            get { return EnumHelper.ToEnum<EmploymentRegimeDimension>(ArbeidsregelingRubriek.Value); }
            // The notification carries only the name Arbeidsregeling; ArbeidsregelingVertaling is
            // derived from it and is not named here.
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
        /// Casts slot 6 directly instead of going through ArbeidsRegelingAantalDagenRubriek, so
        /// both places must change together if the slot moves; the double properties below follow
        /// the same pattern.
        /// </summary>
        public int ArbeidsRegelingAantalDagen
        {
            get { return ((Rubriek<int>)Rubrieken[6]).Value; }
            set { ((Rubriek<int>)Rubrieken[6]).Value = value; NotifyOfPropertyChange("ArbeidsRegelingAantalDagen"); }
        }

        public int ArbeidsRegelingTotaalAantalDagen
        {
            get { return ((Rubriek<int>)Rubrieken[7]).Value; }
            set { ((Rubriek<int>)Rubrieken[7]).Value = value; NotifyOfPropertyChange("ArbeidsRegelingTotaalAantalDagen"); }
        }

        public double Brutoloon
        {
            get { return ((Rubriek<double>)Rubrieken[8]).Value; }
            set { ((Rubriek<double>)Rubrieken[8]).Value = value; NotifyOfPropertyChange("Brutoloon"); }
        }

        public double ArbeidsdagenTotaal
        {
            get { return ((Rubriek<double>)Rubrieken[9]).Value; }
            set { ((Rubriek<double>)Rubrieken[9]).Value = value; NotifyOfPropertyChange("ArbeidsdagenTotaal"); }
        }

        public double BezoldigdeDagen
        {
            get { return ((Rubriek<double>)Rubrieken[10]).Value; }
            set { ((Rubriek<double>)Rubrieken[10]).Value = value; NotifyOfPropertyChange("BezoldigdeDagen"); }
        }

        public double VakantiedagenArbeiders
        {
            get { return ((Rubriek<double>)Rubrieken[11]).Value; }
            set { ((Rubriek<double>)Rubrieken[11]).Value = value; NotifyOfPropertyChange("VakantiedagenArbeiders"); }
        }

        public double Correcties
        {
            get { return ((Rubriek<double>)Rubrieken[12]).Value; }
            set { ((Rubriek<double>)Rubrieken[12]).Value = value; NotifyOfPropertyChange("Correcties"); }
        }

        public double BezoldigdeUrenPerKwartaal
        {
            get { return ((Rubriek<double>)Rubrieken[13]).Value; }
            set { ((Rubriek<double>)Rubrieken[13]).Value = value; NotifyOfPropertyChange("BezoldigdeUrenPerKwartaal"); }
        }

        public double GemiddeldDagloon
        {
            get { return ((Rubriek<double>)Rubrieken[14]).Value; }
            set { ((Rubriek<double>)Rubrieken[14]).Value = value; NotifyOfPropertyChange("GemiddeldDagloon"); }
        }

        public double GemiddeldUurloon
        {
            get { return ((Rubriek<double>)Rubrieken[15]).Value; }
            set { ((Rubriek<double>)Rubrieken[15]).Value = value; NotifyOfPropertyChange("GemiddeldUurloon"); }
        }

        public double ArbeidsdagenPersoneelsledenMetLaagLoon
        {
            get { return ((Rubriek<double>)Rubrieken[16]).Value; }
            set { ((Rubriek<double>)Rubrieken[16]).Value = value; NotifyOfPropertyChange("ArbeidsdagenPersoneelsledenMetLaagLoon"); }
        }

        /// <summary>
        /// Each rule pairs a field with a condition and calls SetError under a fixed key with
        /// either an empty string, when the rule holds, or a Dutch message. Example: if
        /// Arbeidersstatuut is the enum's default value and VakantiedagenArbeiders is 3, error_1
        /// receives the message; with 0 days, or any other status, it receives an empty string.
        /// </summary>
        public override void CheckForErrors()
        {
            VakantiedagenArbeidersRubriek.SetError("error_1",
                (Arbeidersstatuut != default(EmploymentStatusDimension)) || VakantiedagenArbeiders == 0 ? string.Empty : "'Vakantiedagen arbeiders' niet toegestaan voor bedienden.");
            // Quarterly hours pass when the regime is anything but the enum's default value; a
            // zero amount passes under every regime.
            BezoldigdeUrenPerKwartaalRubriek.SetError("error_2",
                Arbeidsregeling != default(EmploymentRegimeDimension) || BezoldigdeUrenPerKwartaal == 0 ? string.Empty : "'Bezoldigde uren, per kwartaal' niet toegestaan bij voltijds.");
            // Unlike the other rules, this one tests PartTimeMember explicitly. With that regime
            // and a daily wage of 85.5 the message is set; any other regime, or a wage of 0,
            // yields an empty string.
            GemiddeldDagloonRubriek.SetError("error_3",
                Arbeidsregeling != EmploymentRegimeDimension.PartTimeMember || GemiddeldDagloon == 0
                ? string.Empty
                : "'Gemiddeld dagloon' niet toegestaan bij deeltijds.");
            // Same condition as error_2, applied to the hourly wage.
            GemiddeldUurloonRubriek.SetError("error_4",
                Arbeidsregeling != default(EmploymentRegimeDimension) || GemiddeldUurloon == 0
                ? string.Empty
                : "'Gemiddeld uurloon' niet toegestaan bij voltijds.");
        }
    }
}
