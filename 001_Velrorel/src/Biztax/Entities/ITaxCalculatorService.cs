/*
 * Calculates a TaxTabel from an AangifteManager and has two read-only properties besides.
 */
using System.Collections.Generic;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Entities
{
    public interface ITaxCalculatorService
    {
        Dictionary<int, double> p { get; }

        TaxTabel t { get; }

        TaxTabel Calculate(AangifteManager am);
    }
}
