/*
 * Combines input files under an output prefix and returns a list of names.
 */
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.Xbrl
{
    public interface IBiztaxCombinerService
    {
        IList<string> Combine(string outputPrefix, IEnumerable<string> inputFilenames);
    }
}
