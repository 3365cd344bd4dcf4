/*
 * Builds the complete assessment once, in the constructor, from a config and a declaration, and
 * exposes each intermediate part as a read-only property. Regular-regime tax is computed first,
 * and its totals feed the refundable part and the advance-payment increase. The separately taxed
 * parts and the increase are then added, and the sum is rounded into the final result.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Taxes.Configs;

namespace Velrorel.BniVen.Taxes.Aanslag
{
	public class Aanslagbiljet
	{

		public BelastbaarGewoonTarief BelastbaarGewoonTarief { get; }
		public BelastbaarGewoonStelsel BelastbaarGewoonStelsel { get; }
		public TerugbetaalbaarGewoonStelsel TerugbetaalbaarGewoonStelsel { get; }
		public double TotaalGewoonStelsel { get; }
		public AfzonderlijkBelastbaarMetCrisisbijdrage AfzonderlijkBelastbaarMetCrisisbijdrage { get; }
		public AfzonderlijkBelastbaarZonderCrisisbijdrage AfzonderlijkBelastbaarZonderCrisisbijdrage { get; }
		public bool HasVermeerderingOnvoldoendeVoorafbetalingen { get; }
		public VermeerderingOnvoldoendeVoorafbetalingenGlobaal VermeerderingOnvoldoendeVaGlobaal { get; }
		public VermeerderingOnvoldoendeVoorafbetalingenVoordelen VermeerderingOnvoldoendeVaVoordelen { get; }
		public VermeerderingOnvoldoendeVoorafbetalingen VermeerderingOnvoldoendeVoorafbetalingen { get; }
		public double TotaalAfzonderlijkBelastbaar { get; }
		public double Resultaat { get; }
		public double BelastingTeBetalen { get; }
		public OverdraagbaarVolgendBelastbaarTijdperk OverdraagbaarVolgendBelastbaarTijdperk { get; }

		public Aanslagbiljet(Aanslagbiljet2019Config configNieuw, IAangifteBniVen aangifte)
		{
			BelastbaarGewoonTarief = new BelastbaarGewoonTarief(configNieuw, aangifte);
			// Needs the BelastbaarGewoonTarief built on the line above, so these two lines cannot
			// be swapped.
			BelastbaarGewoonStelsel = new BelastbaarGewoonStelsel(configNieuw, BelastbaarGewoonTarief, aangifte);
			TerugbetaalbaarGewoonStelsel = new TerugbetaalbaarGewoonStelsel(aangifte, BelastbaarGewoonStelsel.Totaal);
			// Net regular tax is the taxable total minus the refundable total; for example, 10000
			// minus 1500 gives 8500.
			TotaalGewoonStelsel = BelastbaarGewoonStelsel.Totaal - TerugbetaalbaarGewoonStelsel.Totaal;
			AfzonderlijkBelastbaarMetCrisisbijdrage = new AfzonderlijkBelastbaarMetCrisisbijdrage(configNieuw, aangifte);
			AfzonderlijkBelastbaarZonderCrisisbijdrage = new AfzonderlijkBelastbaarZonderCrisisbijdrage(configNieuw, aangifte);
			// A starting SME gets no increase flag, but the global increase part is still built
			// and also receives IsStartendeKmo.
			HasVermeerderingOnvoldoendeVoorafbetalingen = !aangifte.IsStartendeKmo;
			VermeerderingOnvoldoendeVaGlobaal = new VermeerderingOnvoldoendeVoorafbetalingenGlobaal(configNieuw, aangifte, BelastbaarGewoonStelsel, aangifte.IsStartendeKmo);
			VermeerderingOnvoldoendeVaVoordelen = new VermeerderingOnvoldoendeVoorafbetalingenVoordelen(configNieuw, aangifte);
			// Combines the net global increase with the advance payments from the benefits part.
			VermeerderingOnvoldoendeVoorafbetalingen = new VermeerderingOnvoldoendeVoorafbetalingen(VermeerderingOnvoldoendeVaGlobaal.Totaal.Netto, VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen);
			TotaalAfzonderlijkBelastbaar = AfzonderlijkBelastbaarMetCrisisbijdrage.Totaal + AfzonderlijkBelastbaarZonderCrisisbijdrage.Totaal + VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering;
			// Only this sum is rounded here; for example, 8500 plus 600 gives 9100 before
			// Afgerond. BelastingTeBetalen takes the same value.
			Resultaat = (TotaalGewoonStelsel + TotaalAfzonderlijkBelastbaar).Afgerond();
			BelastingTeBetalen = Resultaat;
			OverdraagbaarVolgendBelastbaarTijdperk = new OverdraagbaarVolgendBelastbaarTijdperk(aangifte);
		}
	}
}
