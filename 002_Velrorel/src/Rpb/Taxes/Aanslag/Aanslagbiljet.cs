/*
 * Builds an assessment in the constructor from a rate config and a declaration. The regular and
 * the separately taxed parts come first. The surcharge for insufficient prepayments comes next,
 * because its global part takes the regular regime's net intercommunal dividend amounts and the
 * declaration's IsStartendeKmo flag. The payable total adds the regular total, the separate total
 * and the surcharge due.
 */
namespace Velrorel.Rpb.Taxes.Aanslag
{
    public class Aanslagbiljet
    {
        public BelastbaarGewoonStelsel BelastbaarGewoonStelsel { get; }
        public AfzonderlijkBelastbaar AfzonderlijkBelastbaar { get; }

        /// <summary>
        /// Derived only from IsStartendeKmo, which also goes to the global surcharge object. The
        /// three surcharge objects are built whatever its value.
        /// </summary>
        public bool HasVermeerderingOnvoldoendeVoorafbetalingen { get; }
        public VermeerderingOnvoldoendeVoorafbetalingenGlobaal VermeerderingOnvoldoendeVaGlobaal { get; }
        public VermeerderingOnvoldoendeVoorafbetalingenVoordelen VermeerderingOnvoldoendeVaVoordelen { get; }
        public VermeerderingOnvoldoendeVoorafbetalingen VermeerderingOnvoldoendeVoorafbetalingen { get; }
        public double BelastingTeBetalen { get; }

        public Aanslagbiljet(AanslagbiljetConfig config, IAangifteRpb2019 aangifte)
        {
            BelastbaarGewoonStelsel = new BelastbaarGewoonStelsel(config, aangifte);
            AfzonderlijkBelastbaar = new AfzonderlijkBelastbaar(config, aangifte);

            // Both net amounts come from BelastbaarGewoonStelsel, so that object must exist before
            // this line. For example, 250 dividend tax plus 7.5 crisis contribution gives a base
            // of 257.5.
            double aanvullendeCrisisbijdrage = BelastbaarGewoonStelsel.DividendenIntercommunales.Netto + BelastbaarGewoonStelsel.CrisisbijdrageOpDividendenIntercommunales.Netto;

            HasVermeerderingOnvoldoendeVoorafbetalingen = (aangifte.IsStartendeKmo == false);
            VermeerderingOnvoldoendeVaGlobaal = new VermeerderingOnvoldoendeVoorafbetalingenGlobaal(config, aangifte, aanvullendeCrisisbijdrage, aangifte.IsStartendeKmo);
            VermeerderingOnvoldoendeVaVoordelen = new VermeerderingOnvoldoendeVoorafbetalingenVoordelen(config, aangifte);
            // Needs both surcharge parts first: the net global total and the prepayments counted
            // by the voordelen part.
            VermeerderingOnvoldoendeVoorafbetalingen = new VermeerderingOnvoldoendeVoorafbetalingen(VermeerderingOnvoldoendeVaGlobaal.Totaal.Netto, VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen);

            // Each part is summed once. No rounding or floor is applied here.
            BelastingTeBetalen = BelastbaarGewoonStelsel.Totaal + AfzonderlijkBelastbaar.Totaal + VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering;
        }
    }
}
