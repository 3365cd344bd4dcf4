/*
 * Computes the figures of a corporate tax assessment notice entirely in its constructor, from a
 * shared rate config and a return. The ordinary regime comes first: the taxable part, then the
 * refundable part that needs the taxable total, then their difference. Next come the separately
 * taxed items and the increase for insufficient advance payments, whose global part also takes the
 * ordinary-regime result. Their sum is passed through `Afgerond` to give the result. Every output
 * is a get-only property fixed once construction ends.
 */
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Venb.Taxes.Aanslag
{
    public class Aanslagbiljet
    {
        #region IAanslagBiljet Members

		public BelastbaarGewoonTarief BelastbaarGewoonTarief { get; }
		public BelastbaarGewoonStelsel BelastbaarGewoonStelsel { get; }
        public TerugbetaalbaarGewoonStelsel TerugbetaalbaarGewoonStelsel { get; }
        public double TotaalGewoonStelsel { get; }

		public AfzonderlijkBelastbaarMetCrisisbijdrage AfzonderlijkBelastbaarMetCrisisbijdrage { get; }
		public AfzonderlijkBelastbaarZonderCrisisbijdrage AfzonderlijkBelastbaarZonderCrisisbijdrage { get; }
		public bool HasVermeerderingOnvoldoendeVoorafbetalingen { get;}
		public VermeerderingOnvoldoendeVoorafbetalingenGlobaal VermeerderingOnvoldoendeVaGlobaal { get; }
		public VermeerderingOnvoldoendeVoorafbetalingenVoordelen VermeerderingOnvoldoendeVaVoordelen { get; }
		public VermeerderingOnvoldoendeVoorafbetalingen VermeerderingOnvoldoendeVoorafbetalingen { get; }

        public double TotaalAfzonderlijkBelastbaar { get; }
        public double Resultaat { get; }
        public double BelastingTeBetalen { get; }

        public OverdraagbaarVolgendBelastbaarTijdperk OverdraagbaarVolgendBelastbaarTijdperk { get; }

        public Aanslagbiljet(AanslagbiljetConfig config, IAangifteVenb2019 aangifte)
        {
            //Gewoon tarief
            BelastbaarGewoonTarief = new BelastbaarGewoonTarief(config, aangifte);
            // Needs `BelastbaarGewoonTarief` already built. `TerugbetaalbaarGewoonStelsel` then
            // takes this object's `Totaal`, so these lines cannot be reordered.
            BelastbaarGewoonStelsel = new BelastbaarGewoonStelsel(config, BelastbaarGewoonTarief, aangifte);
            TerugbetaalbaarGewoonStelsel = new TerugbetaalbaarGewoonStelsel(aangifte, BelastbaarGewoonStelsel.Totaal);
            // Taxable minus refundable. For example, 12000 − 2000 gives 10000.
            TotaalGewoonStelsel = BelastbaarGewoonStelsel.Totaal - TerugbetaalbaarGewoonStelsel.Totaal;

            //Afzonderlijk belastbaar
            AfzonderlijkBelastbaarMetCrisisbijdrage = new AfzonderlijkBelastbaarMetCrisisbijdrage(config, aangifte);
            AfzonderlijkBelastbaarZonderCrisisbijdrage = new AfzonderlijkBelastbaarZonderCrisisbijdrage(config, aangifte);
			// The flag is the inverse of the starting-KMO marker on the return. The same marker is
			// also passed into the global increase calculation below.
			HasVermeerderingOnvoldoendeVoorafbetalingen = !aangifte.IsStartendeKmo;
			//Verhogingen wegens onvoldoende voorafbetalingen
			VermeerderingOnvoldoendeVaGlobaal = new VermeerderingOnvoldoendeVoorafbetalingenGlobaal(config, aangifte,
				BelastbaarGewoonStelsel, aangifte.IsStartendeKmo);
			VermeerderingOnvoldoendeVaVoordelen = new VermeerderingOnvoldoendeVoorafbetalingenVoordelen(config, aangifte);
			// Combines the global part's `Totaal.Netto` with the advantages part's
			// `TotaalVoorafbetalingen`, so both parts must exist before this line.
			VermeerderingOnvoldoendeVoorafbetalingen = new VermeerderingOnvoldoendeVoorafbetalingen(VermeerderingOnvoldoendeVaGlobaal.Totaal.Netto, VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen);
			//Totaal
            TotaalAfzonderlijkBelastbaar = AfzonderlijkBelastbaarMetCrisisbijdrage.Totaal + AfzonderlijkBelastbaarZonderCrisisbijdrage.Totaal + VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering;
            // For example, 10000 ordinary plus 1500 separate gives 11500 before `Afgerond`.
            // `BelastingTeBetalen` simply holds the same value.
            Resultaat = (TotaalGewoonStelsel + TotaalAfzonderlijkBelastbaar).Afgerond();
            BelastingTeBetalen = Resultaat;
            
            // Built from the return alone and independent of the amounts computed above.
            OverdraagbaarVolgendBelastbaarTijdperk = new OverdraagbaarVolgendBelastbaarTijdperk(aangifte);
        }

        #endregion
     
    }
}
