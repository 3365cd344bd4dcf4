/*
 * Assembles one assessment notice from a return and the rate configuration, computing each section
 * in dependency order and summing them into the amount payable. The ordinary regime yields taxable
 * minus refundable totals. The separate part adds two rate-based sections and the increase for
 * insufficient prepayments. Their sum, passed through Afgerond, becomes both Resultaat and
 * BelastingTeBetalen. Every value is fixed in the constructor and exposed read-only.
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
            // Order matters: BelastbaarGewoonStelsel needs this tariff result, and
            // TerugbetaalbaarGewoonStelsel needs BelastbaarGewoonStelsel.Totaal, so these three
            // lines cannot be reordered.
            BelastbaarGewoonTarief = new BelastbaarGewoonTarief(configNieuw, aangifte);
            BelastbaarGewoonStelsel = new BelastbaarGewoonStelsel(configNieuw, BelastbaarGewoonTarief, aangifte);
            TerugbetaalbaarGewoonStelsel = new TerugbetaalbaarGewoonStelsel(aangifte, BelastbaarGewoonStelsel.Totaal);
            TotaalGewoonStelsel = BelastbaarGewoonStelsel.Totaal - TerugbetaalbaarGewoonStelsel.Totaal;

            AfzonderlijkBelastbaarMetCrisisbijdrage = new AfzonderlijkBelastbaarMetCrisisbijdrage(configNieuw, aangifte);
            AfzonderlijkBelastbaarZonderCrisisbijdrage = new AfzonderlijkBelastbaarZonderCrisisbijdrage(configNieuw, aangifte);
            // Only exposed as a flag: the total below adds TeBetalenVermeerdering without
            // consulting it, while IsStartendeKmo is also passed into the global increase
            // calculation.
            HasVermeerderingOnvoldoendeVoorafbetalingen = !aangifte.IsStartendeKmo;
            VermeerderingOnvoldoendeVaGlobaal = new VermeerderingOnvoldoendeVoorafbetalingenGlobaal(configNieuw, aangifte, BelastbaarGewoonStelsel, aangifte.IsStartendeKmo);
            VermeerderingOnvoldoendeVaVoordelen = new VermeerderingOnvoldoendeVoorafbetalingenVoordelen(configNieuw, aangifte);
            // Combines the net global increase with the prepayments total from the benefits
            // section, so both of those must be built first.
            VermeerderingOnvoldoendeVoorafbetalingen = new VermeerderingOnvoldoendeVoorafbetalingen(
                VermeerderingOnvoldoendeVaGlobaal.Totaal.Netto,
                VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen
                );

            TotaalAfzonderlijkBelastbaar = AfzonderlijkBelastbaarMetCrisisbijdrage.Totaal
                + AfzonderlijkBelastbaarZonderCrisisbijdrage.Totaal
                + VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering;

            // For example, an ordinary total of 10000 plus 2500 separately assessed gives 12500
            // before Afgerond is applied.
            Resultaat = (TotaalGewoonStelsel + TotaalAfzonderlijkBelastbaar).Afgerond();

            BelastingTeBetalen = Resultaat;

            // Built from the return alone and not included in Resultaat.
            OverdraagbaarVolgendBelastbaarTijdperk = new OverdraagbaarVolgendBelastbaarTijdperk(aangifte);
        }
    }
}
