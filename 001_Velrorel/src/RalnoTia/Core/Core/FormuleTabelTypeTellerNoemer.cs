/*
 * Holds one row of teller, noemer and result values read from ten consecutive keys of a lookup
 * function. GetTotaal picks the smaller of the two results.
 */
using System;
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class FormuleTabelTypeTellerNoemer
    {
        public int Soort { get; set; }
        public double TeBeperkenBedrag { get; set; }
        public double Teller1 { get; set; }
        public double Noemer1 { get; set; }
        public double Teller2 { get; set; }
        public double Noemer2 { get; set; }
        public double Resultaat1 { get; set; }
        public double TellerNaResultaatAangever { get; set; }
        public double TellerNaResultaatPartner { get; set; }
        public double Resultaat2 { get; set; }
        public double ExtraIndex { get; set; }

        /// <summary>
        /// Returns the lower result; on a tie it returns Resultaat2, which has the same value.
        /// </summary>
        public virtual double GetTotaal()
        {
            return Resultaat1 < Resultaat2 ? Resultaat1 : Resultaat2;
        }

        /// <summary>
        /// The constructor is private, so instances come only from Create.
        /// </summary>
        private FormuleTabelTypeTellerNoemer()
        {
            
        }

        /// <summary>
        /// The value at key soort is multiplied by 100 and cast to int, and the cast truncates
        /// toward zero, so 1.5 becomes 150 and 1.509 also becomes 150. Keys soort + 1 to soort + 9
        /// fill the remaining fields in order. ExtraIndex is not read and stays 0.
        /// </summary>
        public static FormuleTabelTypeTellerNoemer Create(int soort, Func<int, double> formuleTabelMapping)
        {
            return new FormuleTabelTypeTellerNoemer
                       {
                           Soort = (int) (formuleTabelMapping(soort)*100),
                           TeBeperkenBedrag = formuleTabelMapping(soort + 1),
                           Teller1 = formuleTabelMapping(soort + 2),
                           Noemer1 = formuleTabelMapping(soort + 3),
                           Teller2 = formuleTabelMapping(soort + 4),
                           Noemer2 = formuleTabelMapping(soort + 5),
                           Resultaat1 = formuleTabelMapping(soort + 6),
                           TellerNaResultaatAangever = formuleTabelMapping(soort + 7),
                           TellerNaResultaatPartner = formuleTabelMapping(soort + 8),
                           Resultaat2 = formuleTabelMapping(soort + 9)
                       };
        }
    }
}
