/*
 * Holds fixed rates and factors for several config interfaces on one object, so one instance can
 * go to every calculator that takes any of them. Rates are fractions, so 0.165 means 16.5%. Every
 * value but one is an expression-bodied constant. TariefAanvullendeCrisisbijdrage is a get-only
 * auto-property, so the constructor can set it to 0 for fiscal years that IsBoekjaarVanaf01012020
 * reports as starting from that date.
 */
using System;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Rpb.Taxes.Aanslag
{
    public class AanslagbiljetConfig : IBelastbaarGewoonStelselConfig, IAanvullendeCrisisbijdrage, IAfzonderlijkBelastbaarConfig, IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig, IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig
    {
        #region IBelastbaarGewoonStelselConfig Members

        /// <summary>
        /// The initializer gives 0.02 (2%). Because the property is get-only, only the constructor
        /// can change it afterwards.
        /// </summary>
        public double TariefAanvullendeCrisisbijdrage { get; } = 0.02;

        public double TariefDividendenIntercommunales => 0.25;

        public double TariefMeerwaardenOpBelangrijkeDeelnemingen => 0.165;

        public double TariefOnroerendeInkomsten => 0.20;

        public double TariefPensioenBijdrage => 0.29;

        public double TariefFiscaleVoordelenOfVaa => 0.29;

        public double TariefAutokostenGedeelteVaa => 0.29;

        public double TariefMobiliteitsvergoeding => 0.29;

        #endregion

        #region IAfzonderlijkBelastbaarConfig Members

        public double TariefMeerwaardenOngebouwdeOG3300 => 0.33;

        public double TariefMeerwaardenOngebouwdeOG1650 => 0.165;

        public double TariefMeerwaardenGebouwdeOG => 0.165;

        #endregion

        #region IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig Members

        /// <summary>
        /// These are multipliers in the same fraction form as the rates: 1.00 takes the full amount
        /// and 0.50 takes half.
        /// </summary>
        public double NietVerantwoordeKostenOfVaa100 => 1.00;

        public double NietVerantwoordeKostenOfVaa50 => 0.50;

        public double FinancieleVoordelenOfVaa100 => 1.00;

        public double FinancieleVoordelenOfVaa50 => 0.50;

        public double TariefVaGemiddeld => 0.0675;

        #endregion

        #region IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig Members

        /// <summary>
        /// Fractions for one, two and three quarters. For example, 0.0525 is 5.25%.
        /// </summary>
        public double TariefVaGemiddeld1Kwartaal => 0.045;

        public double TariefVaGemiddeld2Kwartalen => 0.0525;
        
        public double TariefVaGemiddeld3Kwartalen => 0.06;

        /// <summary>
        /// The four per-payment rates fall from 0.09 to 0.045 in equal steps of 0.015.
        /// </summary>
        public double TariefVa1 => 0.09;

        public double TariefVa2 => 0.075;

        public double TariefVa3 => 0.06;

        public double TariefVa4 => 0.045;

        #endregion

        public AanslagbiljetConfig(DateTime begindatumBoekjaar)
        {
            // An extension method from Velrorel.Biztax.Aanslag. When it returns true, only the
            // crisis contribution rate becomes 0. All other rates stay the same.
            if (begindatumBoekjaar.IsBoekjaarVanaf01012020())
            {
                TariefAanvullendeCrisisbijdrage = 0;
            }
        }
    }
}
