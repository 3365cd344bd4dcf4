/*
 * Produces a sequence of assertion data from an AangifteManager through one method.
 */
using Velrorel.Biztax.Entities;
using System.Collections.Generic;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    public interface IAssertionsProvider
    {
        IEnumerable<AssertionData> AddAssertions(AangifteManager aangifteManager);
    }
}
