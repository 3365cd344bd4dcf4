/*
 * Parses a fiscal year element into a year number and a Periode. The year comes from the "number"
 * attribute. The period first spans that calendar year, then is narrowed to the first FinPeriod's
 * DateStart and the last FinPeriod's DateEnd when those exist.
 */
using System;
using System.Xml.XPath;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    public class ExactOnlineBoekjaar
    {
        public int Boekjaar { get; set; }
        public Periode Periode { get; set; }

        public static ExactOnlineBoekjaar TryParseExactXml(XPathNavigator nav)
        {
            var b = new ExactOnlineBoekjaar();
            string boekjaarstring = nav.GetAttribute("number", string.Empty);
            int boekjaar;

            // When the attribute is missing or not numeric, boekjaar is left at 0 and Boekjaar
            // stays 0.
            if (int.TryParse(boekjaarstring, out boekjaar))
            {
                b.Boekjaar = boekjaar;
            }


            // set the period
            var start = nav.SelectSingleNode(@"FinPeriod[position()<2]/DateStart");
            var end = nav.SelectSingleNode(@"FinPeriod[last()]/DateEnd");
            
            try
            {
                // Year y gives the first day of y up to the day before the first day of y+1, which
                // is the last day of y. A year of 0 makes the DateTime constructor throw; the
                // catch then leaves Periode null. A DateStart or DateEnd that is not a valid
                // xs:dateTime also throws, leaving the defaults or a half-updated period.
                var periodeBegin = new DateTime(boekjaar, 1, 1);
                var periodeEnd = new DateTime(boekjaar + 1, 1, 1).AddDays(-1);

                b.Periode = new Periode(periodeBegin, periodeEnd);
                
                if (start != null) b.Periode.Begin = start.ValueAsDateTime;
                if (end != null) b.Periode.Eind = end.ValueAsDateTime;
            }
            catch (Exception)
            {
            }
            return b;
        }
    }

    public class Periode
    {
        public DateTime Begin { get; set; }
        public DateTime Eind { get; set; }

        public Periode(DateTime begin, DateTime eind)
        {
            Begin = begin;
            Eind = eind;
        }
    }
}
