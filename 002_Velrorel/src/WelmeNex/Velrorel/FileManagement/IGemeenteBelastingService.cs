/*
 * COM-visible lookup service whose members mostly take string search terms and return string
 * arrays or single strings. TestConnection and UpdatePctAjrGewest return nothing, and IsReadOnly
 * is getter-only.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.FileManagement
{
    [ComVisible(true)]
    public interface IGemeenteBelastingService
    {
        bool IsReadOnly { get; }

        void TestConnection();
        /// <summary>
        /// Taal is a plain string, not the Languages enum, so callers pass whatever language value
        /// the implementation expects.
        /// </summary>
        string[] AlleLandenMetVerdrag(string Taal);
        string[] AlleLandenMetVerdragIso(string Taal);
        string[] AlleLandenZonderVerdrag(string Taal);
        string[] AlleLandenZonderVerdragIso(string Taal);
        string[] CnawBestand(int sort);
        KantoorInfoEnGemeente[] GetAllKantoorInfoEnGemeente();
        PostGemeentePctAjrGewest[] GetAllPostCodesGemeentesPctAjrGewest();
        string[] GetControleKantorenID(string zoekkantoor);
        string[] GetControleKantorenNamen(string zoekpostnr, string zoekgemeente);
        string[] GetGemeentes(string deelpostnr);
        string[] GetGemeentesAlfabetic();
        string GetGewestByGemeente(string zoekgemeente, string zoekpostcode);
        string GetPercentage(string ZoekPostCode);
        string GetPercentageByGemeente(string zoekgemeente, string zoekpostcode);
        string GetPostCode(string zoekGemeente);
        /// <summary>
        /// Percentage and jaar are passed as strings, like the lookup results, so any numeric
        /// parsing or validation is left to the implementation.
        /// </summary>
        void UpdatePctAjrGewest(string gemeente, string percentage, string gewest, string jaar);
    }
}
