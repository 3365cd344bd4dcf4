/*
 * Holds one row of another annex data table with the same slot layout and validation as
 * Bijlage276TDataTable1RowEntry. Each Rubriek accessor casts a fixed entry of the inherited
 * Rubrieken list and is declared directly above the value property that uses it. String slots 1–3
 * carry enum codes converted by EnumHelper, 4–5 are free text, 6–7 integers and 8–16 doubles.
 * Setters store into the rubriek first and then notify with the property name, so listeners read
 * the new value. CheckForErrors applies the four regime and status rules to this row's rubrieken.
 */
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Slot 0 is not read here; every accessor casts its slot, so the list must contain the
    /// expected Rubriek&lt;T&gt; type at indices 1 through 16.
    /// </summary>
    public class Bijlage276TDataTable2RowEntry : FiscaleBijlageDataTableRowEntry
    {
        /// <summary>
        /// Translations are computed on each read from the enum properties, which in turn parse the
        /// stored strings.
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
        /// Slot 1 holds the regime as a string; the enum property below converts in both directions
        /// on every access.
        /// </summary>
        public Rubriek<string> ArbeidsregelingRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
        public EmploymentRegimeDimension Arbeidsregeling
        {
            get { return EnumHelper.ToEnum<EmploymentRegimeDimension>(ArbeidsregelingRubriek.Value); }
            set { ArbeidsregelingRubriek.Value = EnumHelper.FromEnum(value); NotifyOfPropertyChange("Arbeidsregeling"); }
        }

        public Rubriek<string> ArbeidersstatuutRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
        public EmploymentStatusDimension Arbeidersstatuut
        {
            get { return EnumHelper.ToEnum<EmploymentStatusDimension>(ArbeidersstatuutRubriek.Value); }
            set { ArbeidersstatuutRubriek.Value = EnumHelper.FromEnum(value); NotifyOfPropertyChange("Arbeidersstatuut"); }
        }

        public Rubriek<string> TijdseenheidRubriek { get { return (Rubriek<string>)Rubrieken[3]; } }
        public TimeUnitDimension Tijdseenheid
        {
            get { return EnumHelper.ToEnum<TimeUnitDimension>(TijdseenheidRubriek.Value); }
            set { TijdseenheidRubriek.Value = EnumHelper.FromEnum(value); NotifyOfPropertyChange("Tijdseenheid"); }
        }

        public Rubriek<string> NaamRubriek { get { return (Rubriek<string>)Rubrieken[4]; } }
        public string Naam
        {
            get { return NaamRubriek.Value; }
            set { NaamRubriek.Value = value; NotifyOfPropertyChange("Naam"); }
        }

        public Rubriek<string> NationaalNummerRubriek { get { return (Rubriek<string>)Rubrieken[5]; } }
        public string NationaalNummer
        {
            get { return NationaalNummerRubriek.Value; }
            set { NationaalNummerRubriek.Value = value; NotifyOfPropertyChange("NationaalNummer"); }
        }

        /// <summary>
        /// A rubriek at index 6 that is not Rubriek&lt;int&gt; makes this cast, and the ones in the
        /// property below, throw InvalidCastException.
        /// </summary>
        public Rubriek<int> ArbeidsRegelingAantalDagenRubriek { get { return (Rubriek<int>)Rubrieken[6]; } }

        public int ArbeidsRegelingAantalDagen
        {
            get { return ((Rubriek<int>)Rubrieken[6]).Value; }
            set { ((Rubriek<int>)Rubrieken[6]).Value = value; NotifyOfPropertyChange("ArbeidsRegelingAantalDagen"); }
        }

        public Rubriek<int> ArbeidsRegelingTotaalAantalDagenRubriek { get { return (Rubriek<int>)Rubrieken[7]; } }

        public int ArbeidsRegelingTotaalAantalDagen
        {
            get { return ((Rubriek<int>)Rubrieken[7]).Value; }
            set { ((Rubriek<int>)Rubrieken[7]).Value = value; NotifyOfPropertyChange("ArbeidsRegelingTotaalAantalDagen"); }
        }

        public Rubriek<double> BrutoloonRubriek { get { return (Rubriek<double>)Rubrieken[8]; } }
        public double Brutoloon
        {
            get { return ((Rubriek<double>)Rubrieken[8]).Value; }
            set { ((Rubriek<double>)Rubrieken[8]).Value = value; NotifyOfPropertyChange("Brutoloon"); }
        }

        public Rubriek<double> ArbeidsdagenTotaalRubriek { get { return (Rubriek<double>)Rubrieken[9]; } }
        public double ArbeidsdagenTotaal
        {
            get { return ((Rubriek<double>)Rubrieken[9]).Value; }
            set { ((Rubriek<double>)Rubrieken[9]).Value = value; NotifyOfPropertyChange("ArbeidsdagenTotaal"); }
        }

        public Rubriek<double> BezoldigdeDagenRubriek { get { return (Rubriek<double>)Rubrieken[10]; } }
        public double BezoldigdeDagen
        {
            get { return ((Rubriek<double>)Rubrieken[10]).Value; }
            set { ((Rubriek<double>)Rubrieken[10]).Value = value; NotifyOfPropertyChange("BezoldigdeDagen"); }
        }

        public Rubriek<double> VakantiedagenArbeidersRubriek { get { return (Rubriek<double>)Rubrieken[11]; } }
        public double VakantiedagenArbeiders
        {
            get { return ((Rubriek<double>)Rubrieken[11]).Value; }
            set { ((Rubriek<double>)Rubrieken[11]).Value = value; NotifyOfPropertyChange("VakantiedagenArbeiders"); }
        }

        public Rubriek<double> CorrectiesRubriek { get { return (Rubriek<double>)Rubrieken[12]; } }
        public double Correcties
        {
            get { return ((Rubriek<double>)Rubrieken[12]).Value; }
            set { ((Rubriek<double>)Rubrieken[12]).Value = value; NotifyOfPropertyChange("Correcties"); }
        }

        public Rubriek<double> BezoldigdeUrenPerKwartaalRubriek { get { return (Rubriek<double>)Rubrieken[13]; } }
        public double BezoldigdeUrenPerKwartaal
        {
            get { return ((Rubriek<double>)Rubrieken[13]).Value; }
            set { ((Rubriek<double>)Rubrieken[13]).Value = value; NotifyOfPropertyChange("BezoldigdeUrenPerKwartaal"); }
        }

        public Rubriek<double> GemiddeldDagloonRubriek { get { return (Rubriek<double>)Rubrieken[14]; } }
        public double GemiddeldDagloon
        {
            get { return ((Rubriek<double>)Rubrieken[14]).Value; }
            set { ((Rubriek<double>)Rubrieken[14]).Value = value; NotifyOfPropertyChange("GemiddeldDagloon"); }
        }

        public Rubriek<double> GemiddeldUurloonRubriek { get { return (Rubriek<double>)Rubrieken[15]; } }
        public double GemiddeldUurloon
        {
            get { return ((Rubriek<double>)Rubrieken[15]).Value; }
            set { ((Rubriek<double>)Rubrieken[15]).Value = value; NotifyOfPropertyChange("GemiddeldUurloon"); }
        }

        public Rubriek<double> ArbeidsdagenPersoneelsledenMetLaagLoonRubriek { get { return (Rubriek<double>)Rubrieken[16]; } }
        public double ArbeidsdagenPersoneelsledenMetLaagLoon
        {
            get { return ((Rubriek<double>)Rubrieken[16]).Value; }
            set { ((Rubriek<double>)Rubrieken[16]).Value = value; NotifyOfPropertyChange("ArbeidsdagenPersoneelsledenMetLaagLoon"); }
        }

        /// <summary>
        /// An empty string means the rule holds. Example: Arbeidsregeling at its enum default with
        /// BezoldigdeUrenPerKwartaal at 120 gives error_2 its message; setting the hours to 0, or
        /// choosing another regime, gives an empty string.
        /// </summary>
        public override void CheckForErrors()
        {
            // Worker holiday days are flagged only when the status equals the enum's default value
            // and the amount is non-zero.
            VakantiedagenArbeidersRubriek.SetError("error_1",
                (Arbeidersstatuut != default(EmploymentStatusDimension)) || VakantiedagenArbeiders == 0 ? string.Empty : "'Vakantiedagen arbeiders' niet toegestaan voor bedienden.");
            BezoldigdeUrenPerKwartaalRubriek.SetError("error_2",
                Arbeidsregeling != default(EmploymentRegimeDimension) || BezoldigdeUrenPerKwartaal == 0 ? string.Empty : "'Bezoldigde uren, per kwartaal' niet toegestaan bij voltijds.");
            // The daily wage is checked against PartTimeMember rather than the default regime, so
            // a non-zero daily wage passes for every other regime.
            GemiddeldDagloonRubriek.SetError("error_3",
                Arbeidsregeling != EmploymentRegimeDimension.PartTimeMember || GemiddeldDagloon == 0
                ? string.Empty
                : "'Gemiddeld dagloon' niet toegestaan bij deeltijds.");
            // The hourly wage is rejected under the default regime when it is non-zero, mirroring
            // error_2.
            GemiddeldUurloonRubriek.SetError("error_4",
                Arbeidsregeling != default(EmploymentRegimeDimension) || GemiddeldUurloon == 0
                ? string.Empty
                : "'Gemiddeld uurloon' niet toegestaan bij voltijds.");
        }
    }
}
