/*
 * Holds one XBRL fact: its name, its string value, its period and any scenario dimensions. The
 * constructor replaces a null scenario collection with an empty one, so HasScenarios can be read
 * right after construction without a null check.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Entities.Biztax
{
    public class BiztaxFact
    {
        public ICollection<BiztaxScenario> Scenarios { get; set; }

        public bool HasScenarios
        {
            get
            {
                return Scenarios.Count > 0;
            }
        }

        public XbrlPeriod XbrlPeriod { get; set; }

        public string FactName { get; set; }

        public string FactValue { get; set; }

        public string FactNameWithTaxIncPrefix
        {
            get
            {
                // Adds the tax-inc namespace prefix, so a FactName of Foo reads as tax-inc:Foo.
                return string.Format("tax-inc:{0}", FactName);
            }
        }

        public BiztaxFact(string factName, string factValue, XbrlPeriod xbrlPeriod, ICollection<BiztaxScenario> scenarios)
        {
            FactName = factName;
            FactValue = factValue;
            XbrlPeriod = xbrlPeriod;
            Scenarios = scenarios ?? new Collection<BiztaxScenario>();

        }
    }
}
