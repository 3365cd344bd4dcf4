/*
 * Holds the fixed rates and one amount used by the assessment-notice calculations, each as a
 * read-only property returning a constant. The class implements the config interfaces that the
 * calculation classes accept, so one instance can be passed to all of them, as Aanslagbiljet does.
 * Rates are fractions of one: 0.29 corresponds to 29 percent and 1 to 100 percent.
 */
using Velrorel.BniVen.Taxes.Configs;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    /// <summary>
    /// Changing a value here changes every calculation that receives this instance through any of
    /// these interfaces.
    /// </summary>
    public class Aanslagbiljet2019Config : IBelastbaarGewoonStelselConfig, IAanvullendeCrisisbijdrage, IBelastbaarGewoonTariefConfig, IAfzonderlijkBelastbaarMetCrisisbijdrage,
        IAfzonderlijkBelastbaarZonderCrisisbijdrageConfig, IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig, IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig
    {
        #region GewoonTarief
        public double GewoonTarief
        {
            get
            {
                // Applied to an amount of 100000, this fraction yields 29000.
                return 0.29;
            }
        }
        #endregion

        #region VerlaagdTarief
        public double VerlaagdTarief
        {
            get
            {
                return 0.2;
            }
        }
        #endregion

        #region VerlaagdTariefMax
        /// <summary>
        /// An amount, not a fraction, unlike every other property in this class.
        /// </summary>
        public double VerlaagdTariefMax
        {
            get
            {
                return 100000;
            }
        }
        #endregion

        #region TariefACB0020
        public double TariefACB0020
        {
            get
            {
                // AfzonderlijkBelastbaarMetCrisisbijdrage applies this to each net
                // unjustified-cost amount; 0.02 on 10000 gives 200.
                return 0.02;
            }
        }
        #endregion

        #region DeelV

        #region V.A. Voorheen vrijgestelde gereserveerde winst

        #region tarifaire
        /// <summary>
        /// The 3399 and 2958 pairs here and in the next two regions hold the same fractions, 0.3399
        /// and 0.2958, as separate properties, so one section's value can change without affecting
        /// the others.
        /// </summary>
        public double TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399
        {
            get
            {
                return 0.3399;
            }
        }
        public double TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958
        {
            get
            {
                return 0.2958;
            }
        }
        #endregion

        #endregion

        #region V.B. Verwezenlijkte meerwaarden

        #region tarifaire
        public double TariefMeerwaardenOpAandelen2000
        {
            get
            {
                return 0.2;
            }
        }
        public double TariefMeerwaardenOpAandelen2500
        {
            get
            {
                return 0.25;
            }
        }
        public double TariefVerwezenlijkteMeerwaarden3399
        {
            get
            {
                return 0.3399;
            }
        }
        public double TariefVerwezenlijkteMeerwaarden2958
        {
            get
            {
                return 0.2958;
            }
        }
        #endregion

        #endregion

        #region V.C. Investeringsreserve

        #region tarifaire
        public double TariefInvesteringsreserve3399
        {
            get
            {
                return 0.3399;
            }
        }
        public double TariefInvesteringsreserve2958
        {
            get
            {
                return 0.2958;
            }
        }
        /// <summary>
        /// Exit rates of 0.125 and 0.15, followed by 0.25 for the separately taxable part.
        /// </summary>
        public double ExitTarief1250
        {
            get
            {
                return 0.1250;
            }
        }
        public double ExitTarief1500
        {
            get
            {
                return 0.15;
            }
        }
        public double GedeelteAfzBelastbaarTarief2500
        {
            get
            {
                return 0.25;
            }
        }
        #endregion

        #endregion

        #endregion

        #region VI. Niet-verantwoording kosten

        #region tarifaire
        public double TariefNietVerantwoordeKosten100
        {
            get
            {
                // A rate of 1 leaves the amount unchanged, so 4000 stays 4000; the 50 variant
                // below halves it to 2000.
                return 1;
            }
        }
        public double TariefNietVerantwoordeKosten50
        {
            get
            {
                return 0.5;
            }
        }
        #endregion

        #endregion

        #region IV. Landbouwsubsidies
        public double TariefLandbouwsubsidies
        {
            get
            {
                // Used for the agricultural-subsidies line; 0.05 of 20000 is 1000.
                return 0.05;
            }
        }
        #endregion

        #region V. Terugbetaling van het belastingkrediet voor O en O
        public double TariefTerugbetalingBelastingkredietOenO
        {
            get
            {
                // Another full rate of 1, used for the research and development credit repayment
                // line.
                return 1;
            }
        }
        #endregion

        #region VIII. Verhoging Vennootschapsbelasting (aanslagjaar “Covid-19”)

        #region B. Exitheffing/VA:
        public double ExitheffingVaTarief
        {
            get
            {
                return 0.3399;
            }
        }
        #endregion

        #region C. Tabel tarieven/Berekening: 1e, 2e en 3e kwartaal

        #region Gemiddeld
        /// <summary>
        /// The averaged rate is followed by variants for one, two and three quarters, rising in
        /// steps of 0.0075 from 0.0450 to 0.0675.
        /// </summary>
        public double TariefVaGemiddeld
        {
            get
            {
                return 0.0675;
            }
        }
        public double TariefVaGemiddeld1Kwartaal
        {
            get
            {
                return 0.0450;
            }
        }
        public double TariefVaGemiddeld2Kwartalen
        {
            get
            {
                return 0.0525;
            }
        }
        public double TariefVaGemiddeld3Kwartalen
        {
            get
            {
                return 0.0600;
            }
        }
        #endregion

        #region Kleine en grote vzw's
        /// <summary>
        /// TariefVa1 to TariefVa4 descend in steps of 0.015, from 0.0900 to 0.0450.
        /// </summary>
        public double TariefVa1
        {
            get
            {
                return 0.0900;
            }
        }
        public double TariefVa2
        {
            get
            {
                return 0.0750;
            }
        }
        public double TariefVa3
        {
            get
            {
                return 0.0600;
            }
        }
        public double TariefVa4
        {
            get
            {
                return 0.0450;
            }
        }
        #endregion

        #region Covid-19 vrijgestelde bedragen buiten aanzienlijke winststijging
        /// <summary>
        /// This set keeps the first two values of the plain set and raises the last two by 0.0075,
        /// to 0.0675 and 0.0525.
        /// </summary>
        public double TariefVa1Covid19
        {
            get
            {
                return 0.0900;
            }
        }
        public double TariefVa2Covid19
        {
            get
            {
                return 0.0750;
            }
        }
        public double TariefVa3Covid19
        {
            get
            {
                return 0.0675;
            }
        }
        public double TariefVa4Covid19
        {
            get
            {
                return 0.0525;
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
