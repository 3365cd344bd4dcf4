/*
 * Groups one company's division, administration and list of fiscal years. The constructor fills
 * empty defaults so the properties are not null before Set is called. Set replaces all three at
 * once, storing division and administration exactly as passed.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    public class ExactOnlineBedrijfsGegevens
    {
        public IList<ExactOnlineBoekjaar> ExactOnlineBoekjaren { get; private set; }
        public ExactOnlineDivision ExactOnlineDivision { get; private set; }
        public ExactOnlineAdministration ExactOnlineAdministration { get; private set; }

        public ExactOnlineBedrijfsGegevens()
        {
            ExactOnlineBoekjaren = new List<ExactOnlineBoekjaar>();
            ExactOnlineDivision = new ExactOnlineDivision();
            ExactOnlineAdministration = new ExactOnlineAdministration();
        }

        public void Set(ExactOnlineDivision division, ExactOnlineAdministration exactOnlineAdministration, IEnumerable<ExactOnlineBoekjaar> exactOnlineBoekjaren)
        {
            ExactOnlineDivision = division;
            // ToList takes a snapshot, so later changes to the source sequence are not seen; a
            // null sequence throws here.
            ExactOnlineBoekjaren = exactOnlineBoekjaren.ToList();
            ExactOnlineAdministration = exactOnlineAdministration;
        }
    }
}
