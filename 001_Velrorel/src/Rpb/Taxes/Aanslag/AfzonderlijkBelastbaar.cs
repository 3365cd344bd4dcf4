/*
 * Computes the separately taxed amounts of a declaration in three stages, all inside the
 * constructor. First, thirteen amounts are read from the declaration by taxonomy key, and each is
 * paired in a Belastbaar with its own rate from config. Second, the Netto of each of those
 * thirteen becomes the base of a second Belastbaar at the single shared crisis-contribution rate.
 * Last, the crisis nettos are summed into TotaalCrisisbijdrage, and the base nettos plus that
 * total are summed into Totaal. Every property is get-only and is set only during construction.
 */
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Rpb.Taxes.Aanslag
{
    public class AfzonderlijkBelastbaar
    {
        public Belastbaar MeerwaardenOpBelangrijkeDeelnemingen { get; }
        public Belastbaar OnroerendeInkomsten { get; }
        public Belastbaar PensioenBijdrage { get; }
        public Belastbaar FiscaleVoordelenOfVaa { get; }
        public Belastbaar AutokostenGedeelteVaa { get; }
        public Belastbaar Mobiliteitsvergoeding { get; }
        public bool HasMeerwaardenOngebouwdeOG { get; }
        public Belastbaar MeerwaardenOngebouwdeOG3300 { get; }
        public Belastbaar MeerwaardenOngebouwdeOG1650 { get; }
        public Belastbaar MeerwaardenGebouwdeOG { get; }
        public bool HasNietVerantwoordeKostenOfFinancieleVoordelenOfVaa { get; }
        public Belastbaar NietVerantwoordeKostenOfVaa50 { get; }
        public Belastbaar NietVerantwoordeKostenOfVaa100 { get; }
        public Belastbaar FinancieleVoordelenOfVaa50 { get; }
        public Belastbaar FinancieleVoordelenOfVaa100 { get; }
        /// <summary>
        /// Each Crisisbijdrage property mirrors one base property above, using that base's Netto as
        /// its amount and TariefAanvullendeCrisisbijdrage as its rate.
        /// </summary>
        public Belastbaar CrisisbijdrageOpMeerwaardenOpBelangrijkeDeelnemingen { get; }
        public Belastbaar CrisisbijdrageOpOnroerendeInkomsten { get; }
        public Belastbaar CrisisbijdrageOpPensioenBijdrage { get; }
        public Belastbaar CrisisbijdrageOpFiscaleVoordelenOfVaa { get; }
        public Belastbaar CrisisbijdrageOpAutokostenGedeelteVaa { get; }
        public Belastbaar CrisisbijdrageOpMobiliteitsvergoeding { get; }
        public Belastbaar CrisisbijdrageOpMeerwaardenOngebouwdeOG3300 { get; }
        public Belastbaar CrisisbijdrageOpMeerwaardenOngebouwdeOG1650 { get; }
        public Belastbaar CrisisbijdrageOpMeerwaardenGebouwdeOG { get; }
        public Belastbaar CrisisbijdrageOpNietVerantwoordeKostenOfVaa50 { get; }
        public Belastbaar CrisisbijdrageOpNietVerantwoordeKostenOfVaa100 { get; }
        public Belastbaar CrisisbijdrageOpFinancieleVoordelenOfVaa50 { get; }
        public Belastbaar CrisisbijdrageOpFinancieleVoordelenOfVaa100 { get; }
        /// <summary>
        /// Sum of the thirteen crisis nettos, passed through Afgerond once after summing rather
        /// than term by term.
        /// </summary>
        public double TotaalCrisisbijdrage { get; }
        /// <summary>
        /// Sum of the thirteen base nettos plus the already rounded TotaalCrisisbijdrage, with the
        /// whole sum passed through Afgerond again.
        /// </summary>
        public double Totaal { get; }

        /// <summary>
        /// Both arguments are dereferenced at once, so a null for either throws a
        /// NullReferenceException.
        /// </summary>
        public AfzonderlijkBelastbaar(IAfzonderlijkBelastbaarConfig config, IAangifteRpb2019 aangifte)
        {
            // Each line pairs a taxonomy key with a config rate, and the two must refer to the
            // same item because nothing here checks the pairing.
            MeerwaardenOpBelangrijkeDeelnemingen = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableRealisedCapitalGainsTransferImportantParticipations_D), config.TariefMeerwaardenOpBelangrijkeDeelnemingen);
            OnroerendeInkomsten = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableImmovablePropertyIncome_D), config.TariefOnroerendeInkomsten);
            PensioenBijdrage = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxablePensionsCapitalsEmployerContributionsEmployerPremiums_D), config.TariefPensioenBijdrage);
            FiscaleVoordelenOfVaa = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableFinancialAdvantagesBenefitsAllKind_D), config.TariefFiscaleVoordelenOfVaa);
            AutokostenGedeelteVaa = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKindLegalEntity_D), config.TariefAutokostenGedeelteVaa);
            Mobiliteitsvergoeding = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableCostsMobilityAllowancePartBenefitsAllKind_D), config.TariefMobiliteitsvergoeding);
            MeerwaardenOngebouwdeOG3300 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate3300_D), config.TariefMeerwaardenOngebouwdeOG3300);
            MeerwaardenOngebouwdeOG1650 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate1650_D), config.TariefMeerwaardenOngebouwdeOG1650);
            MeerwaardenGebouwdeOG = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableRealisedCapitalGainsBuiltImmovablePropertyRightsInRemImmovableProperty_D), config.TariefMeerwaardenGebouwdeOG);
            // These four 50/100 rates are read from config properties that lack the Tarief prefix
            // used by the other nine.
            NietVerantwoordeKostenOfVaa50 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableUnjustifiedExpensesBenefitsAllKindRate5000_D), config.NietVerantwoordeKostenOfVaa50);
            NietVerantwoordeKostenOfVaa100 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableUnjustifiedExpensesBenefitsAllKindRate10000_D), config.NietVerantwoordeKostenOfVaa100);
            FinancieleVoordelenOfVaa50 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableFinancialAdvantagesBenefitsAllKindRate5000_D), config.FinancieleVoordelenOfVaa50);
            FinancieleVoordelenOfVaa100 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableFinancialAdvantagesBenefitsAllKindRate10000_D), config.FinancieleVoordelenOfVaa100);

            // The flag tests the sum of the two Bruto values rather than each one. For example, 0
            // and 500 give true, both 0 give false, and -500 with 500 also give false. Neither
            // flag is used in any total below.
            HasMeerwaardenOngebouwdeOG = MeerwaardenOngebouwdeOG3300.Bruto + MeerwaardenOngebouwdeOG1650.Bruto > 0;
            HasNietVerantwoordeKostenOfFinancieleVoordelenOfVaa = NietVerantwoordeKostenOfVaa50.Bruto + NietVerantwoordeKostenOfVaa100.Bruto + FinancieleVoordelenOfVaa50.Bruto + FinancieleVoordelenOfVaa100.Bruto > 0;

            // This block must run after the base objects are built, since each line reads a base
            // Netto. All thirteen lines share TariefAanvullendeCrisisbijdrage, so changing that
            // one rate moves every crisis line.
            CrisisbijdrageOpMeerwaardenOpBelangrijkeDeelnemingen = new Belastbaar(MeerwaardenOpBelangrijkeDeelnemingen.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpOnroerendeInkomsten = new Belastbaar(OnroerendeInkomsten.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpPensioenBijdrage = new Belastbaar(PensioenBijdrage.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpFiscaleVoordelenOfVaa = new Belastbaar(FiscaleVoordelenOfVaa.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpAutokostenGedeelteVaa = new Belastbaar(AutokostenGedeelteVaa.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpMobiliteitsvergoeding = new Belastbaar(Mobiliteitsvergoeding.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpMeerwaardenOngebouwdeOG3300 = new Belastbaar(MeerwaardenOngebouwdeOG3300.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpMeerwaardenOngebouwdeOG1650 = new Belastbaar(MeerwaardenOngebouwdeOG1650.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpMeerwaardenGebouwdeOG = new Belastbaar(MeerwaardenGebouwdeOG.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpNietVerantwoordeKostenOfVaa50 = new Belastbaar(NietVerantwoordeKostenOfVaa50.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpNietVerantwoordeKostenOfVaa100 = new Belastbaar(NietVerantwoordeKostenOfVaa100.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpFinancieleVoordelenOfVaa50 = new Belastbaar(FinancieleVoordelenOfVaa50.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpFinancieleVoordelenOfVaa100 = new Belastbaar(FinancieleVoordelenOfVaa100.Netto, config.TariefAanvullendeCrisisbijdrage);

            // This is computed before Totaal because Totaal adds it in.
            TotaalCrisisbijdrage = (CrisisbijdrageOpMeerwaardenOpBelangrijkeDeelnemingen.Netto + CrisisbijdrageOpOnroerendeInkomsten.Netto + CrisisbijdrageOpPensioenBijdrage.Netto + CrisisbijdrageOpFiscaleVoordelenOfVaa.Netto +
                                    CrisisbijdrageOpAutokostenGedeelteVaa.Netto + CrisisbijdrageOpMobiliteitsvergoeding.Netto + CrisisbijdrageOpMeerwaardenOngebouwdeOG3300.Netto + CrisisbijdrageOpMeerwaardenOngebouwdeOG1650.Netto +
                                    CrisisbijdrageOpMeerwaardenGebouwdeOG.Netto + CrisisbijdrageOpNietVerantwoordeKostenOfVaa50.Netto + CrisisbijdrageOpNietVerantwoordeKostenOfVaa100.Netto + CrisisbijdrageOpFinancieleVoordelenOfVaa50.Netto +
                                    CrisisbijdrageOpFinancieleVoordelenOfVaa100.Netto).Afgerond();
            Totaal = (MeerwaardenOpBelangrijkeDeelnemingen.Netto + OnroerendeInkomsten.Netto + PensioenBijdrage.Netto + FiscaleVoordelenOfVaa.Netto + AutokostenGedeelteVaa.Netto + Mobiliteitsvergoeding.Netto + MeerwaardenOngebouwdeOG3300.Netto +
                                    MeerwaardenOngebouwdeOG1650.Netto + MeerwaardenGebouwdeOG.Netto + NietVerantwoordeKostenOfVaa50.Netto + NietVerantwoordeKostenOfVaa100.Netto + FinancieleVoordelenOfVaa50.Netto + FinancieleVoordelenOfVaa100.Netto + TotaalCrisisbijdrage).Afgerond();
        }
    }
}
