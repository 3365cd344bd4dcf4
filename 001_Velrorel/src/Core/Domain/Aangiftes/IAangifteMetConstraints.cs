using System;

using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.Aangiftes
{
    /// <summary>
    /// Een aangifte met rubrieken en constraints (bv 274)
    /// </summary>
    public interface IAangifteMetConstraints : IAangifte
    {
        /// <summary>
        /// De constraints van die aangifte
        /// </summary>
        BiztaxGlobalConstraints Assertions { get; set;}

        /// <summary>
        /// De start datum bewaard als rubriek (vandaar de naam)
        /// voor gebruik in prechecks/assertions
        /// </summary>
        Rubriek<DateTime> StartDateRubriek { get; }
        
        /// <summary>
        /// De eind datum bewaard als rubrieke (vandaar de naam)
        /// voor gebruik in prechecks/assertions
        /// </summary>
        Rubriek<DateTime> EndDateRubriek { get; }

        /// <summary>
        /// de startdatum shortcut (ervoor zorgend dat the rubriek terzelfdertijd)
        /// geupdate wordt.
        /// </summary>
        DateTime StartDate { get; set; }

        /// <summary>
        /// De einddatum (zie StartDate)
        /// </summary>
        DateTime EndDate { get; set; }
    }
}
