using System.Collections.Generic;
using System.Linq;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.ViewModels.RecentlyUsedDossiers
{
    /// <summary>
    /// The recently used Rpb dossiers, most recent first, as kept in the settings.
    /// </summary>
    public class GetRecentlyUsedDossiersRpbService : IGetRecentlyUsedDossiersService
    {
        public IEnumerable<string> Get()
        {
            return Settings.Default.MruRpb ?? Enumerable.Empty<string>();
        }
    }
}
