/*
 * Holds four lists of office-and-municipality records, a Dutch and a French one in each of a
 * standard and an all-municipalities variant, filled once in the constructor and handed out as
 * stored by the four getters.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers.Venb
{
    [ComVisible(true)]
    public partial class ControleKantoorInfoProvider : IControleKantoorInfoProviderMeertalig
    {
        /// <summary>
        /// The setters are private, so each property keeps the list instance assigned in the
        /// constructor, but that list's contents stay changeable through the public getter.
        /// </summary>
        public IList<KantoorInfoEnGemeente> LijstMetKantoorInformatieNl { get; private set; }
        public IList<KantoorInfoEnGemeente> LijstMetKantoorInformatieFr { get; private set; }
        public IList<KantoorInfoEnGemeente> LijstMetKantoorInformatieAlleGemeentesNl { get; private set; }
        public IList<KantoorInfoEnGemeente> LijstMetKantoorInformatieAlleGemeentesFr { get; private set; }

        public ControleKantoorInfoProvider()
        {
            LijstMetKantoorInformatieNl = new List<KantoorInfoEnGemeente>();
            LijstMetKantoorInformatieFr = new List<KantoorInfoEnGemeente>();
            LijstMetKantoorInformatieAlleGemeentesNl = new List<KantoorInfoEnGemeente>();
            LijstMetKantoorInformatieAlleGemeentesFr = new List<KantoorInfoEnGemeente>();

            // All four lists are assigned first, so both populate calls find non-null lists.
            PopulateLijstMetKantoorInformatie();
            PopulateLijstMetKantoorInformatieAlleKantoren();
        }

        public IEnumerable<KantoorInfoEnGemeente> GetAllKantoorInformatieNederlands()
        {
            // Returns the stored list itself, not a copy, so a caller casting back to IList can
            // change what later callers see.
            return LijstMetKantoorInformatieNl;
        }

        public IEnumerable<KantoorInfoEnGemeente> GetAllKantoorInformatieFrans()
        {
            return LijstMetKantoorInformatieFr;
        }

        public IEnumerable<KantoorInfoEnGemeente> GetAllKantoorInformatieAlleKantorenNederlands()
        {
            return LijstMetKantoorInformatieAlleGemeentesNl;
        }

        public IEnumerable<KantoorInfoEnGemeente> GetAllKantoorInformatieAlleKantorenFrans()
        {
            return LijstMetKantoorInformatieAlleGemeentesFr;
        }
    }
}
