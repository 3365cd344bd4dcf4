using System.Collections.Generic;
using System.Linq;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.ViewModels.RecentlyUsedDossiers
{
    /// <summary>
    /// The recently used Venb dossiers, most recent first, as kept in the settings.
    /// </summary>
    public class GetRecentlyUsedDossiersVenbService : IGetRecentlyUsedDossiersService
    {
        public IEnumerable<string> Get()
        {
            return Settings.Default.MruVenb ?? Enumerable.Empty<string>();
        }
    }
}
