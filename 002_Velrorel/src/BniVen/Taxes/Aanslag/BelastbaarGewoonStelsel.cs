/*
 * Assembles the full tax due under the ordinary regime. It takes the bracket-based net tax from
 * BelastbaarGewoonTarief and adds a set of separately taxed amounts read from the declaration,
 * each paired in a Belastbaar with a rate that mostly comes from config. Several items also carry
 * a crisis contribution built from the Netto of their base item, so each base is assigned before
 * its contribution. All Netto values are summed and passed through Afgerond once, into Totaal. A
 * BelastbaarGewoonTarief must be built first, and VermeerderingOnvoldoendeVoorafbetalingenGlobaal
 * reads Totaal and several of these parts afterwards.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Configs;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class BelastbaarGewoonStelsel
    {
        #region Properties

        public IBelastbaarGewoonStelselConfig Config { get; private set; }

        /// <summary>
        /// Plain net tax from the ordinary brackets, held as a number rather than a Belastbaar
        /// because it already sums several rates.
        /// </summary>
        public double BelastbaarGewoonTarief { get; private set; }
        /// <summary>
        /// Crisis contribution on the ordinary-bracket tax, using the same net amount as base.
        /// </summary>
        public Belastbaar ACBBelastbaarGewoonTarief { get; private set; }
        public Belastbaar MeerwaardeOpAandelen2000 { get; private set; }
        public Belastbaar MeerwaardeOpAandelen2500 { get; private set; }
        public Belastbaar CrisisbijdrageMeerwaardeOpAandelen2000 { get; private set; }
        public Belastbaar CrisisbijdrageMeerwaardeOpAandelen2500 { get; private set; }
        public Belastbaar VerwezenlijkteMeerwaardeOpAandelen3399 { get; private set; }
        public Belastbaar VerwezenlijkteMeerwaardeOpAandelen2958 { get; private set; }
        public Belastbaar Investeringsreserve3399 { get; private set; }
        public Belastbaar Investeringsreserve2958 { get; private set; }
        public Belastbaar GemobiliseerdeReserves1500 { get; private set; }
        public Belastbaar GemobiliseerdeReserves1000 { get; private set; }
        public Belastbaar VoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399 { get; private set; }
        public Belastbaar VoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958 { get; private set; }
        public Belastbaar ExitTarief1250 { get; private set; }
        public Belastbaar ExitTarief1500 { get; private set; }
        public Belastbaar CrisisbijdrageExitTarief1250 { get; private set; }
        public Belastbaar CrisisbijdrageExitTarief1500 { get; private set; }
        public Belastbaar OverschattingVrijgesteldeWinst { get; private set; }
        /// <summary>
        /// Rate for the overestimated exempt profit; it is read from the declaration, not from
        /// config.
        /// </summary>
        public double TariefOverschattingVrijgesteldeWinst { get; private set; }
        public Belastbaar CrisisbijdrageOpOverschattingVrijgesteldeWinst { get; private set; }

        /// <summary>
        /// Sum of every item's Netto plus BelastbaarGewoonTarief, passed through Afgerond once as a
        /// whole rather than part by part.
        /// </summary>
        public double Totaal { get; private set; }

        #endregion

        #region Constructors

        public BelastbaarGewoonStelsel(IBelastbaarGewoonStelselConfig config,
            BelastbaarGewoonTarief gewoonStelsel, IAangifteBniVen aangifte)
        {
            Config = config;

            //gewoon tarief
            BelastbaarGewoonTarief = gewoonStelsel.Netto;
            // Uses gewoonStelsel.Netto, the tax already computed per bracket, as the base for the
            // crisis contribution rate.
            ACBBelastbaarGewoonTarief = new Belastbaar(gewoonStelsel.Netto, Config.TariefAanvullenCrisisbijdrage);

            //meerwaarde op aandelen
            var meerwaardeOpAandelen2500 = aangifte.GetMonetary(AangifteBniVenTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D);
            // With this flag set, share gains first fill whatever room remains below a fixed
            // 100000 after ordinary taxable income, at the 2000 rate, and the rest goes at the
            // 2500 rate. The same flag also selects the reduced brackets in
            // BelastbaarGewoonTarief.
            if (aangifte.GetBool(AangifteBniVenTaxonomie.FirstBracketReducedRate2000ForeignCompany_D))
            {
                // Example: BelastbaarInkomen 70000 leaves a room of 30000.
                var ruimteTebenutten2000 = (100000 - (gewoonStelsel.BelastbaarInkomen)).ClampPositive();
                // With gains of 50000 and room 30000, this part is 30000; with gains of 20000 it
                // would be all 20000.
                var opDeMet2000GetaxeerdeMeerwaardeAandelen = meerwaardeOpAandelen2500 <= ruimteTebenutten2000
                    ? meerwaardeOpAandelen2500
                    : ruimteTebenutten2000;

                // Remainder above the room: 50000 - 30000 = 20000, or 0 when the gains fit.
                // Whenever the room is zero or more, the two parts add up to the declared gains.
                var opDeMet2500GetaxeerdeMeerwaardeAandelen = meerwaardeOpAandelen2500 > ruimteTebenutten2000
                    ? meerwaardeOpAandelen2500 - ruimteTebenutten2000
                    : 0;

                MeerwaardeOpAandelen2000 = new Belastbaar(opDeMet2000GetaxeerdeMeerwaardeAandelen, config.TariefMeerwaardenOpAandelen2000);
                MeerwaardeOpAandelen2500 = new Belastbaar(opDeMet2500GetaxeerdeMeerwaardeAandelen, config.TariefMeerwaardenOpAandelen2500);
            }
            else
            {
                // Without the flag, nothing goes at the 2000 rate; the whole declared amount is
                // taxed at the 2500 rate.
                MeerwaardeOpAandelen2000 = new Belastbaar(0, config.TariefMeerwaardenOpAandelen2000);
                MeerwaardeOpAandelen2500 = new Belastbaar(meerwaardeOpAandelen2500, config.TariefMeerwaardenOpAandelen2500);
            }
            // Crisis contributions are built on the Netto of the share-gain items just set, so
            // both branches above must run first.
            CrisisbijdrageMeerwaardeOpAandelen2000 = new Belastbaar(MeerwaardeOpAandelen2000.Netto, config.TariefAanvullenCrisisbijdrage);
            CrisisbijdrageMeerwaardeOpAandelen2500 = new Belastbaar(MeerwaardeOpAandelen2500.Netto, config.TariefAanvullenCrisisbijdrage);

            //gereserveerde vrijgestelde winsten belastbaar 3399/2958
            VoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399 = new Belastbaar(
                aangifte.GetMonetary(AangifteBniVenTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D),
                config.TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399);
            // The 3399 and 2958 items each read their own declaration field and rate; they are
            // independent of one another.
            VoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958 = new Belastbaar(
                aangifte.GetMonetary(AangifteBniVenTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D),
                config.TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958);

            //verwezenlijkte meerwaarden belastbaar 3399/2958
            VerwezenlijkteMeerwaardeOpAandelen3399 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D),
                config.TariefVerwezenlijkteMeerwaarden3399);
            VerwezenlijkteMeerwaardeOpAandelen2958 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D),
                config.TariefVerwezenlijkteMeerwaarden2958);

            //Investeringsreserve belastbaar 3399/2958
            Investeringsreserve3399 = new Belastbaar(
                aangifte.GetMonetary(AangifteBniVenTaxonomie.InvestmentReserveRate3399CITRN_D),
                config.TariefInvesteringsreserve3399);
            Investeringsreserve2958 = new Belastbaar(
                aangifte.GetMonetary(AangifteBniVenTaxonomie.InvestmentReserveRate2958CITRN_D),
                config.TariefInvesteringsreserve2958);

            //Gemobliliseerde reserves belastbaar 1500/1000
            GemobiliseerdeReserves1500 = new Belastbaar(
                aangifte.GetMonetary(AangifteBniVenTaxonomie.MobilisedReservesRate1500_D),
                config.TariefGemobiliseerdeReserves1500);
            GemobiliseerdeReserves1000 = new Belastbaar(
                aangifte.GetMonetary(AangifteBniVenTaxonomie.MobilisedReservesRate1000_D),
                config.TariefGemobiliseerdeReserves1000);

            //Exit tarieven
            ExitTarief1250 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.TaxableAmountExitTaxRate1250CITRN_D), config.ExitTarief1250);
            ExitTarief1500 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.TaxableAmountExitTaxRate1500CITRN_D), config.ExitTarief1500);

            // Crisis contributions apply to both exit tariffs, using the Netto assigned on the
            // lines above.
            CrisisbijdrageExitTarief1250 = new Belastbaar(ExitTarief1250.Netto, config.TariefAanvullenCrisisbijdrage);
            CrisisbijdrageExitTarief1500 = new Belastbaar(ExitTarief1500.Netto, config.TariefAanvullenCrisisbijdrage);

            //Overschatting winsten
            TariefOverschattingVrijgesteldeWinst = aangifte.GetMonetary(AangifteBniVenTaxonomie.SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D);
            // Base and rate both come from the declaration, so this item follows no config value.
            OverschattingVrijgesteldeWinst = new Belastbaar(
                aangifte.GetMonetary(AangifteBniVenTaxonomie.SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D), 
                TariefOverschattingVrijgesteldeWinst);
            // Crisis contribution on the overestimation item;
            // VermeerderingOnvoldoendeVoorafbetalingenGlobaal subtracts both this item and its
            // base again.
            CrisisbijdrageOpOverschattingVrijgesteldeWinst = new Belastbaar(OverschattingVrijgesteldeWinst.Netto, config.TariefAanvullenCrisisbijdrage);
            
            //eindtotaal
            Totaal = (BelastbaarGewoonTarief
                      + ACBBelastbaarGewoonTarief.Netto
                      + MeerwaardeOpAandelen2000.Netto
                      + MeerwaardeOpAandelen2500.Netto
                      + CrisisbijdrageMeerwaardeOpAandelen2000.Netto
                      + CrisisbijdrageMeerwaardeOpAandelen2500.Netto
                      + VoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399.Netto
                      + VoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958.Netto
                      + VerwezenlijkteMeerwaardeOpAandelen3399.Netto
                      + VerwezenlijkteMeerwaardeOpAandelen2958.Netto
                      + Investeringsreserve3399.Netto
                      + Investeringsreserve2958.Netto
                      + GemobiliseerdeReserves1500.Netto
                      + GemobiliseerdeReserves1000.Netto
                      + ExitTarief1250.Netto 
                      + CrisisbijdrageExitTarief1250.Netto 
                      + ExitTarief1500.Netto 
                      + CrisisbijdrageExitTarief1500.Netto 
                      + OverschattingVrijgesteldeWinst.Netto
                      + CrisisbijdrageOpOverschattingVrijgesteldeWinst.Netto)
                .Afgerond();
        }

        #endregion
    }
}
