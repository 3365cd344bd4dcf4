using System;
using System.ComponentModel;

namespace Velrorel.Core.Entities
{
    /// <summary>
    /// Info over een bepaalde velrorel module
    /// </summary>
    public interface IVelrorelModuleInfo : INotifyPropertyChanged
    {
        VelrorelModules Module { get; set; }

        /// <summary>
        /// Read-only, so change Naam and the extra name lines instead.
        /// </summary>
        string NaamFull { get; }

        /// <summary>
        /// De volledige naam van de module.
        /// </summary>
        string Naam { get; set; }


        /// <summary>
        /// Bevat optioneel de titel in aparte plaats.
        /// </summary>
        string NaamLijn2 { get; set; }

        /// <summary>
        /// Bevat optioneel de titel in aparte plaats.
        /// </summary>
        string NaamLijn3 { get; set; }

        /// <summary>
        /// De afkorting die bij deel1 getoond wordt
        /// </summary>
        string Afkorting { get; set; }

        /// <summary>
        /// Laatste gebruik
        /// </summary>
        DateTime LastUpdate { get; set; }

        bool IsEnabled { get; set; }
        /// <summary>
        /// Settable, and not derived here from InstalledVersion and CurrentVersion.
        /// </summary>
        bool IsUpToDate { get; set; }

        /// <summary>
        /// De geïnstalleerde versie
        /// </summary>
        Version InstalledVersion { get; set; }

        /// <summary>
        /// De beschikbare versie
        /// </summary>
        Version CurrentVersion { get; }
        /// <summary>
        /// CurrentVersion has no setter, so through this interface it changes only via this method.
        /// </summary>
        void SetCurrentVersion(Version version);
    }
}
