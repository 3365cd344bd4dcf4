/*
 * Returns recently used dossier entries as a sequence of strings.
 */
using System.Collections.Generic;

namespace Velrorel.Biztax.ViewModels.RecentlyUsedDossiers
{
    public interface IGetRecentlyUsedDossiersService
    {
        IEnumerable<string> Get();
    }
}
