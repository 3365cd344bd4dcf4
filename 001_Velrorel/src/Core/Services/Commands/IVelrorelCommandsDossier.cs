/*
 * Dossier commands: default, new or import, load, load by file name, save, save as, print and
 * exit, plus the list of recent dossiers.
 */
using System.Collections.Generic;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes;

namespace Velrorel.Core.Services.Commands
{
    public interface IVelrorelCommandsDossier
    {
        [NewUsageSession]
        void DefaultDossier();

        [NewUsageSession]
        void DossierNewOrImport();

        [NewUsageSession]
        void DossierLoad();

        void LoadSpecificDossier(string filename);

        [SaveDossier]
        void DossierSave();

        [NewUsageSession]
        void DossierSaveAs();

        [Count("print")]
	    void Afdrukken();

        /// <summary>
        /// DossierExit is the only one of these commands that returns a value, a bool.
        /// </summary>
        [ExitApplication]
        bool DossierExit();
      
        IEnumerable<string> RecenteDossiers { get; }        
    }
}
