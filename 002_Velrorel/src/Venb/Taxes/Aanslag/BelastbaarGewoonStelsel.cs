/*
 * Builds the full tax due under the ordinary regime from an already built BelastbaarGewoonTarief
 * and the declaration. Each separately taxed amount is read from the declaration and paired with
 * its rate in a Belastbaar. Several of them get a second Belastbaar for the additional crisis
 * contribution on their Netto, and all Netto values are summed into Totaal. All work happens once
 * in the constructor, so the BelastbaarGewoonTarief must be complete before it is passed in.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.Venb.Taxes.Configs;

namespace Velrorel.Venb.Taxes.Aanslag
{
    public class BelastbaarGewoonStelsel
    {
        /// <summary>
        /// Supplies the rates used below, apart from the overestimation rate, which comes from the
        /// declaration.
        /// </summary>
        public IBelastbaarGewoonStelselConfig Config { get; }

        /// <summary>
        /// Copied from the Netto of the bracket calculation, not recomputed here.
        /// </summary>
        public double BelastbaarGewoonTarief { get; }
        public Belastbaar ACBBelastbaarGewoonTarief { get; }

        public Belastbaar MeerwaardeOpAandelen2000 { get; }
        public Belastbaar MeerwaardeOpAandelen2500 { get; }
        public Belastbaar CrisisbijdrageMeerwaardeOpAandelen2000 { get; }
        public Belastbaar CrisisbijdrageMeerwaardeOpAandelen2500 { get; }
        public Belastbaar VerwezenlijkteMeerwaardeOpAandelen3399 { get; }
        public Belastbaar VerwezenlijkteMeerwaardeOpAandelen2958 { get; }
        public Belastbaar Investeringsreserve3399 { get; }
        public Belastbaar Investeringsreserve2958 { get; }
        public Belastbaar GemobiliseerdeReserves1500 { get; }
        public Belastbaar GemobiliseerdeReserves1000 { get; }
        public Belastbaar VoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399 { get; }
        public Belastbaar VoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958 { get; }
        public Belastbaar ExitTarief1250 { get; }
        public Belastbaar ExitTarief1500 { get; }
        public Belastbaar CrisisbijdrageExitTarief1250 { get; }
        public Belastbaar CrisisbijdrageExitTarief1500 { get; }

        public Belastbaar OverschattingVrijgesteldeWinst { get; }
        public double TariefOverschattingVrijgesteldeWinst { get; }
        public Belastbaar CrisisbijdrageOpOverschattingVrijgesteldeWinst { get; }

        /// <summary>
        /// Rounded sum of the ordinary-rate amount and the Netto of every Belastbaar property of
        /// this class.
        /// </summary>
        public double Totaal { get; }

        public BelastbaarGewoonStelsel(IBelastbaarGewoonStelselConfig config, BelastbaarGewoonTarief gewoonStelsel, IAangifteVenb2019 aangifte)
        {
            Config = config;

			BelastbaarGewoonTarief = gewoonStelsel.Netto;
			// The additional crisis contribution on the ordinary-rate tax is a Belastbaar over
			// that tax's Netto with Config.TariefAanvullendeCrisisbijdrage.
			ACBBelastbaarGewoonTarief = new Belastbaar(gewoonStelsel.Netto, Config.TariefAanvullendeCrisisbijdrage);

			// The same declared capital gain on shares is split across the two buckets below, and
			// in both branches the two buckets together always equal this amount.
			var meerwaardeOpAandelen = aangifte.GetMonetary(AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D);

			// A part of the gain goes to the 2000 bucket only when the reduced first-bracket flag
			// is set; the same flag selects the reduced brackets in BelastbaarGewoonTarief.
			if (aangifte.GetBool(AangifteVenbTaxonomie.FirstBracketReducedRate2000_D))
			{
				// Room left under the fixed 100000 threshold after the ordinary taxable income;
				// for example, income of 70000 leaves 30000.
				var remainingBelastbaarInkomen = (100000d - gewoonStelsel.BelastbaarInkomen).ClampPositive();
				// The gain fills the remaining room first and any excess goes to the 2500 bucket:
				// with 30000 room and a gain of 50000, 30000 lands here and 20000 on the next
				// line.
				var meerwaardeOpAandelenTarief2000 = meerwaardeOpAandelen <= remainingBelastbaarInkomen ? meerwaardeOpAandelen : remainingBelastbaarInkomen;
				var meerwaardeOpAandelenTarief2500 = meerwaardeOpAandelen > remainingBelastbaarInkomen ? meerwaardeOpAandelen - remainingBelastbaarInkomen : 0;

				MeerwaardeOpAandelen2000 = new Belastbaar(meerwaardeOpAandelenTarief2000, config.TariefMeerwaardenOpAandelen2000);
				MeerwaardeOpAandelen2500 = new Belastbaar(meerwaardeOpAandelenTarief2500, config.TariefMeerwaardenOpAandelen2500);
			}
			else
			{
				// Without the flag, the 2000 bucket is still created with a zero amount, so its
				// Netto can be summed and read like the others.
				MeerwaardeOpAandelen2000 = new Belastbaar(0, config.TariefMeerwaardenOpAandelen2000);
				MeerwaardeOpAandelen2500 = new Belastbaar(meerwaardeOpAandelen, config.TariefMeerwaardenOpAandelen2500);
			}

			// Crisis contributions are built from the Netto of the amounts above, so these lines
			// must stay after them.
			CrisisbijdrageMeerwaardeOpAandelen2000 = new Belastbaar(MeerwaardeOpAandelen2000.Netto, Config.TariefAanvullendeCrisisbijdrage);
			CrisisbijdrageMeerwaardeOpAandelen2500 = new Belastbaar(MeerwaardeOpAandelen2500.Netto, Config.TariefAanvullendeCrisisbijdrage);

			// The following amounts are taken straight from the declaration, each with its own
			// configured rate and no crisis contribution of its own.
			VoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D), config.TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399);
            VoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D), config.TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958);

            VerwezenlijkteMeerwaardeOpAandelen3399 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D), config.TariefVerwezenlijkteMeerwaarden3399);
            VerwezenlijkteMeerwaardeOpAandelen2958 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D), config.TariefVerwezenlijkteMeerwaarden2958);
            Investeringsreserve3399 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.InvestmentReserveRate3399CITRN_D), config.TariefInvesteringsreserve3399);
            Investeringsreserve2958 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.InvestmentReserveRate2958CITRN_D), config.TariefInvesteringsreserve2958);
            GemobiliseerdeReserves1500 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.MobilisedReservesRate1500_D), config.TariefGemobiliseerdeReserves1500);
            GemobiliseerdeReserves1000 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.MobilisedReservesRate1000_D), config.TariefGemobiliseerdeReserves1000);

            // Exit tariff amounts, each followed by a crisis contribution on its Netto.
            ExitTarief1250 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D), config.ExitTarief1250);
            ExitTarief1500 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D), config.ExitTarief1500);

            CrisisbijdrageExitTarief1250 = new Belastbaar(ExitTarief1250.Netto, Config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageExitTarief1500 = new Belastbaar(ExitTarief1500.Netto, Config.TariefAanvullendeCrisisbijdrage);

            // The rate for the overestimation amount is read from the declaration rather than the
            // config, and it must be set before the next line uses it.
            TariefOverschattingVrijgesteldeWinst = aangifte.GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D);

            OverschattingVrijgesteldeWinst = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D), TariefOverschattingVrijgesteldeWinst);
            CrisisbijdrageOpOverschattingVrijgesteldeWinst = new Belastbaar(OverschattingVrijgesteldeWinst.Netto, Config.TariefAanvullendeCrisisbijdrage);

            // Rounding is done once on the whole sum, not per component.
            Totaal = (
                BelastbaarGewoonTarief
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
                + CrisisbijdrageOpOverschattingVrijgesteldeWinst.Netto
            ).Afgerond();
        }
    }
}
