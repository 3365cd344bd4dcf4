/*
 * Reads ten consecutive values from a lookup function and derives the Vrij and Verlaagd amounts
 * for the aangever and the partner. Each amount is the teller divided by the noemer, multiplied by
 * the te beperken bedrag and rounded to two decimals away from zero. The Verlaagd variant is then
 * halved. The Has methods report which of the looked-up tellers and noemers are nonzero.
 */
using System;
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class FormuleTabelTypeBuitenlandseInkomsten
    {
        public double Opmerking1 { get; set; }
        public double TeBeperkenBedragAangever { get; set; }
        public double TeBeperkenBedragPartner { get; set; }
        public double NoemerAangever { get; set; }
        public double NoemerPartner { get; set; }
        public double TellerBuitenlandVrijAangever { get; set; }
        public double TellerBuitenlandVrijPartner { get; set; }
        public double TellerBuitenlandVerlaagdAangever { get; set; }
        public double TellerBuitenlandVerlaagdPartner { get; set; }
        public double Opmerking2 { get; set; }

        /// <summary>
        /// The constructor is private, so instances come only from Create.
        /// </summary>
        private FormuleTabelTypeBuitenlandseInkomsten()
        {

        }

        /// <summary>
        /// NoemerAangever is the divisor of both aangever totals; when it is 0, double division
        /// gives infinity or NaN instead of throwing.
        /// </summary>
        public bool HasTotaalAangever()
        {
            return NoemerAangever != 0.0;
        }

        public bool HasTotaalPartner()
        {
            return NoemerPartner != 0.0;
        }

        public bool HasVrijAangever()
        {
            return TellerBuitenlandVrijAangever != 0.0;
        }

        public bool HasVrijPartner()
        {
            return TellerBuitenlandVrijPartner != 0.0;
        }

        public bool HasVerlaagdAangever()
        {
            return TellerBuitenlandVerlaagdAangever != 0.0;
        }

        public bool HasVerlaagdPartner()
        {
            return TellerBuitenlandVerlaagdPartner != 0.0;
        }

        /// <summary>
        /// For example, teller 30, noemer 120 and bedrag 1000 give 30 / 120 * 1000 = 250.
        /// </summary>
        public double GetTotaalBuitenlandVrijAangever()
        {
            return Math.Round((TellerBuitenlandVrijAangever / NoemerAangever) * TeBeperkenBedragAangever, 2, MidpointRounding.AwayFromZero);
        }

        public double GetTotaalBuitenlandVrijPartner()
        {
            return Math.Round((TellerBuitenlandVrijPartner / NoemerPartner) * TeBeperkenBedragPartner, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The same share halved: with the numbers above, 250 / 2 = 125.
        /// </summary>
        public double GetTotaalBuitenlandVerlaagdAangever()
        {
            return Math.Round((TellerBuitenlandVerlaagdAangever / NoemerAangever) * TeBeperkenBedragAangever / 2, 2, MidpointRounding.AwayFromZero);
        }

        public double GetTotaalBuitenlandVerlaagdPartner()
        {
            return Math.Round((TellerBuitenlandVerlaagdPartner / NoemerPartner) * TeBeperkenBedragPartner / 2, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Key soort holds Opmerking1, and keys soort + 1 to soort + 9 fill the other fields in
        /// declared order, so a table starting at 100 reads keys 100 to 109.
        /// </summary>
        public static FormuleTabelTypeBuitenlandseInkomsten Create(int soort, Func<int, double> formuleTabelMapping)
        {
            return new FormuleTabelTypeBuitenlandseInkomsten
                       {
                           Opmerking1 = formuleTabelMapping(soort),
                           TeBeperkenBedragAangever = formuleTabelMapping(soort + 1),
                           TeBeperkenBedragPartner = formuleTabelMapping(soort + 2),
                           NoemerAangever = formuleTabelMapping(soort + 3),
                           NoemerPartner = formuleTabelMapping(soort + 4),
                           TellerBuitenlandVrijAangever = formuleTabelMapping(soort + 5),
                           TellerBuitenlandVrijPartner = formuleTabelMapping(soort + 6),
                           TellerBuitenlandVerlaagdAangever = formuleTabelMapping(soort + 7),
                           TellerBuitenlandVerlaagdPartner = formuleTabelMapping(soort + 8),
                           Opmerking2 = formuleTabelMapping(soort + 9)
                       };
        }
    }
}
