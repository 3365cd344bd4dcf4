/*
 * Holds a list of balance years as strings, which starts empty instead of null.
 */
using System.Collections.Generic;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    public class ExactOnlineParameters
    {
        public IList<string> BalansYears { get; set; }

        public ExactOnlineParameters()
        {
            BalansYears = new List<string>();
        }
    }
}
