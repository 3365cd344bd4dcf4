/*
 * COM-visible provider whose four methods return KantoorInfoEnGemeente sequences in Nederlands and
 * Frans variants. Each language has a plain form and an AlleKantoren form.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers
{
    [ComVisible(true)]
    public interface IControleKantoorInfoProviderMeertalig
    {
        IEnumerable<KantoorInfoEnGemeente> GetAllKantoorInformatieNederlands();
        IEnumerable<KantoorInfoEnGemeente> GetAllKantoorInformatieFrans();
        IEnumerable<KantoorInfoEnGemeente> GetAllKantoorInformatieAlleKantorenNederlands();
        IEnumerable<KantoorInfoEnGemeente> GetAllKantoorInformatieAlleKantorenFrans();
    }
}
