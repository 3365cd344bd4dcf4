/*
 * Builds the global increase for insufficient prepayments from the ordinary-regime amount. That
 * amount is first rounded with Afgerond and then paired with a rate: 0 when isKmo is true,
 * otherwise a rate chosen by the declaration's number of quarters.
 */
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Rpb.Taxes.Aanslag
{
    public class VermeerderingOnvoldoendeVoorafbetalingenGlobaal
    {
        public IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig Config { get; }
        public double BelastbaarGewoonStelsel { get; }
        public Belastbaar Totaal { get; }

        public VermeerderingOnvoldoendeVoorafbetalingenGlobaal(IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig config, IAangifteRpb2019 aangifte,
            double belastbaarGewoonStesel, bool isKmo)
        {
            Config = config;
            BelastbaarGewoonStelsel = belastbaarGewoonStesel;
            var belastbaarGewoonStelselAfgerond = BelastbaarGewoonStelsel.Afgerond();
            // When isKmo is true, AantalKwartalen is never read, so aangifte is not dereferenced
            // on that branch.
            Totaal = isKmo ? new Belastbaar(belastbaarGewoonStelselAfgerond, 0) : new Belastbaar(belastbaarGewoonStelselAfgerond, GetVaTarief(aangifte.AantalKwartalen));
        }

        /// <summary>
        /// Only 1, 2 and 3 have their own rates, and 4, 0, negative or larger counts all fall
        /// through to TariefVaGemiddeld.
        /// </summary>
        private double GetVaTarief(int aantalKwartalen)
        {
            switch (aantalKwartalen)
            {
                case 1:
                    return Config.TariefVaGemiddeld1Kwartaal;
                case 2:
                    return Config.TariefVaGemiddeld2Kwartalen;
                case 3:
                    return Config.TariefVaGemiddeld3Kwartalen;
                default:
                    return Config.TariefVaGemiddeld;
            }
        }
    }
}
