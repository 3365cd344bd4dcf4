/*
 * Holds the te beperken bedragen and the noemers for the aangever and the partner, read from a
 * lookup function.
 */
using System;
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class FormuleTabelTypeEvenredigDeelBelasting
    {
        public double TeBeperkenBedragAangever { get; set; }
        public double TeBeperkenBedragPartner { get; set; }
        public double NoemerAangever { get; set; }
        public double NoemerPartner { get; set; }

        /// <summary>
        /// Reads keys soort + 1 to soort + 4 but not key soort itself, so a table starting at 200
        /// reads keys 201 to 204.
        /// </summary>
        public static FormuleTabelTypeEvenredigDeelBelasting Create(int soort, Func<int, double> formuleTabelMapping)
        {
            return new FormuleTabelTypeEvenredigDeelBelasting
            {
                TeBeperkenBedragAangever = formuleTabelMapping(soort + 1),
                TeBeperkenBedragPartner = formuleTabelMapping(soort + 2),
                NoemerAangever = formuleTabelMapping(soort + 3),
                NoemerPartner = formuleTabelMapping(soort + 4),
            };
        }
    }
}
