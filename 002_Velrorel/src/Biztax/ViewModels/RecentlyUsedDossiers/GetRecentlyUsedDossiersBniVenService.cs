using System.Collections.Generic;
using System.Linq;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.ViewModels.RecentlyUsedDossiers
{
    /// <summary>
    /// The recently used BniVen dossiers, most recent first, as kept in the settings.
    /// </summary>
    public class GetRecentlyUsedDossiersBniVenService : IGetRecentlyUsedDossiersService
    {
        public IEnumerable<string> Get()
        {
            return Settings.Default.MruBniVen ?? Enumerable.Empty<string>();
        }
    }
}
