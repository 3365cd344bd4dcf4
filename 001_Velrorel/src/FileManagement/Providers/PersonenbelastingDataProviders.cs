/*
 * Loads the country lists, control-office data, municipality-to-office mappings and
 * postcode/percentage/region rows in the constructor, then answers every lookup by filtering those
 * cached sequences with LINQ. A language string is first reduced to NL or FR to choose which
 * country list to return. Region and postcode lookups share LookupGemeente, which prefers an exact
 * place-name match, then a "(name)" suffix match, then the first postcode match. Several methods
 * rename ANTWERPEN place names for particular postcodes before searching. UpdatePctAjrGewest
 * writes new values onto the rows it enumerates from GemeentesPctAjrGewest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Velrorel.FileManagement.Providers.PB;
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers
{
	/// <summary>
	/// Maps 1 gemeente to possibly many controlekantoren.
	/// </summary>
	[ComVisible(true)]
    public class GemeenteToControlekantoorIdMapping
    {
        /// <summary>
        /// Gemeente, Dir and Id together pick one KantoorInfoAlles entry in
        /// GetControleKantorenNamen, compared against ControleGemeente, ControleDir and ControleNr.
        /// </summary>
        public string Gemeente { get; set; }
        public string Dir { get; set; }
        public string Id { get; set; }
    }

    [ComVisible(true)]
    public partial class PersonenBelastingProvider : IGemeenteBelastingService
    {
        /// <summary>
        /// The constructor fills each list once for one language; the Iso variants come from
        /// separate provider calls.
        /// </summary>
        public IEnumerable<string> LandenMetVerdragNl { get; set; }
        public IEnumerable<string> LandenZonderVerdragNl { get; set; }
        public IEnumerable<string> LandenMetVerdragFr { get; set; }
        public IEnumerable<string> LandenZonderVerdragFr { get; set; }
        public IEnumerable<string> LandenMetVerdragNlIso { get; set; }
        public IEnumerable<string> LandenZonderVerdragNlIso { get; set; }
        public IEnumerable<string> LandenMetVerdragFrIso { get; set; }
        public IEnumerable<string> LandenZonderVerdragFrIso { get; set; }
        public IEnumerable<PostGemeentePctAjrGewest> GemeentesPctAjrGewest { get; set; }
        /// <summary>
        /// KantoorInfo comes from the injected provider and serves sorting, ID and postcode
        /// lookups. KantoorInfoAlles is built here directly and is only searched when resolving
        /// mapped office names.
        /// </summary>
        private IEnumerable<KantoorInfoEnGemeente> KantoorInfo { get; set; }
        private IEnumerable<KantoorInfoEnGemeente> KantoorInfoAlles { get; set; }
        private IEnumerable<GemeenteToControlekantoorIdMapping> GemeenteToControlekantoorIdMappings { get; set; }

        /// <summary>
        /// All three arguments are checked before any data is loaded, so a null provider throws
        /// ArgumentNullException naming that parameter.
        /// </summary>
        public PersonenBelastingProvider(
            ILandenMetEnZonderVerdragProvider landenVerdragProvider
          , IControlekantoorInfoProvider controleKantoorInfoProvider
          , IPostcodeGemeentePctAjrProvider gemeentesPctAjrProvider)
        {
            if (landenVerdragProvider == null) throw new ArgumentNullException("landenVerdragProvider");
            if (controleKantoorInfoProvider == null) throw new ArgumentNullException("controleKantoorInfoProvider");
            if (gemeentesPctAjrProvider == null) throw new ArgumentNullException("gemeentesPctAjrProvider");

            // init landenlists
            this.LandenMetVerdragNl = landenVerdragProvider.GetAllLandenMetVerdrag(WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.NL);
            this.LandenMetVerdragFr = landenVerdragProvider.GetAllLandenMetVerdrag(WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.FR);
            this.LandenZonderVerdragNl = landenVerdragProvider.GetAllLandenZonderVerdrag(WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.NL);
            this.LandenZonderVerdragFr = landenVerdragProvider.GetAllLandenZonderVerdrag(WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.FR);
            this.LandenMetVerdragNlIso = landenVerdragProvider.GetAllLandenIsoMetVerdrag(WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.NL);
            this.LandenMetVerdragFrIso = landenVerdragProvider.GetAllLandenIsoMetVerdrag(WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.FR);
            this.LandenZonderVerdragNlIso = landenVerdragProvider.GetAllLandenIsoZonderVerdrag(WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.NL);
            this.LandenZonderVerdragFrIso = landenVerdragProvider.GetAllLandenIsoZonderVerdrag(WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.FR);
            // controleinfos
            this.KantoorInfo = controleKantoorInfoProvider.GetAllKantoorEnGemeenteInfo();
            // This source and the mapping below are created inside the constructor rather than
            // passed in, so callers cannot supply them.
            this.KantoorInfoAlles = new ControleKantoorInfoAlleGemeentesProvider().GetAllKantoorEnGemeenteInfo();
            // controlekantoorid's voor gemeenten

            this.GemeenteToControlekantoorIdMappings = new ControlekantoorIdsForGemeenteMapper().GetGemeenteToControlekantoorIdMapping();

            this.GemeentesPctAjrGewest = gemeentesPctAjrProvider.GetAllPostGemeentesPctAjrGewest();
        }

        /// <summary>
        /// All personenbelasting services are read-only.
        /// </summary>
        public bool IsReadOnly { get { return true; } }

        #region IGemeenteBelastingService Members

        /// <summary>
        /// Has no body, so calling it never fails.
        /// </summary>
        public void TestConnection()
        {
        }

        /// <summary>
        /// The input is upper-cased, so "nl", "Nl" and "NEDERLANDS" all give NL. Any other value,
        /// such as "FRANCAIS", "DE" or "", gives FR. A null argument throws on ToUpper.
        /// </summary>
        private WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language MapStringToLanguage(string taal)
        {
            taal = taal.ToUpper();
            return string.Equals(taal, "NEDERLANDS") || string.Equals(taal, "NL") ? WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.NL : WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.FR;
        }

        public string[] AlleLandenMetVerdrag(String taal)
        {
            // ToArray gives each caller a new array, so changing it does not touch the cached
            // list.
            return MapStringToLanguage(taal) == WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.NL ? LandenMetVerdragNl.ToArray() : LandenMetVerdragFr.ToArray();
        }

        public string[] AlleLandenZonderVerdrag(String taal)
        {
            return MapStringToLanguage(taal) == WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.NL ? LandenZonderVerdragNl.ToArray() : LandenZonderVerdragFr.ToArray();
        }

        /// <summary>
        /// The two checks call MapStringToLanguage separately, and it returns only NL or FR, so
        /// exactly one loop runs. The result is the chosen ISO list copied into an array.
        /// </summary>
        public string[] AlleLandenMetVerdragIso(String taal)
        {
            IList<string> landen = new List<string>();
            if (MapStringToLanguage(taal) == WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.NL)
            {
                foreach (var s in LandenMetVerdragNlIso)
                {
                    landen.Add(s);
                }
            }

            if (MapStringToLanguage(taal) == WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.FR)
            {
                foreach (var s in LandenMetVerdragFrIso)
                {
                    landen.Add(s);
                }
            }

            return landen.ToArray();
        }

        public string[] AlleLandenZonderVerdragIso(String taal)
        {
            IList<string> landen = new List<string>();
            if (MapStringToLanguage(taal) == WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.NL)
            {
                foreach (var s in LandenZonderVerdragNlIso)
                {
                    landen.Add(s);
                }
            }

            if (MapStringToLanguage(taal) == WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter.Language.FR)
            {
                foreach (var s in LandenZonderVerdragFrIso)
                {
                    landen.Add(s);
                }
            }

            return landen.ToArray();
        }

        public KantoorInfoEnGemeente[] GetAllKantoorInfoEnGemeente()
        {
            // The list is re-sorted by ControleNaam1 on every call; the cached sequence keeps its
            // own order.
            return KantoorInfo.OrderBy(x => x.ControleNaam1).ToArray();
        }

        public PostGemeentePctAjrGewest[] GetAllPostCodesGemeentesPctAjrGewest()
        {
            return GemeentesPctAjrGewest.ToArray();
        }

        /// <summary>
        /// The result is a flat list of pairs: two matching offices give [dir1, nr1, dir2, nr2].
        /// With no match the result is [null, null], so callers that read indexes 0 and 1 still
        /// find two entries. Names are compared exactly, case included.
        /// </summary>
        public string[] GetControleKantorenID(string zoekkantoor)
        {
            var possibleResults = new List<string>();
            var foundResults = false;
            foreach (var info in KantoorInfo.Where(info => info.ControleNaam1 == zoekkantoor))
            {
                foundResults = true;
                possibleResults.Add(info.ControleDir);
                possibleResults.Add(info.ControleNr);
            }
            return foundResults ? possibleResults.ToArray() : (new string[] { null, null });
        }

        public string[] GetControleKantorenNamen(string zoekpostnr, string zoekgemeente)
        {
            // Either argument being empty returns null; null arguments pass this check.
            if (zoekpostnr == string.Empty || zoekgemeente == string.Empty) return null;

            var possibleResults = new List<string>();

            var mapping = GemeenteToControlekantoorIdMappings.Where(g => g.Gemeente == zoekgemeente);
            foreach (var kantoorId in mapping)
            {
                // First throws InvalidOperationException if a mapping row has no matching office.
                // The method adds one name per mapping row, in mapping order, so the same name can
                // appear twice.
                var controleInfo = KantoorInfoAlles.First(k => k.ControleDir == kantoorId.Dir && k.ControleGemeente == kantoorId.Gemeente && k.ControleNr == kantoorId.Id);
                possibleResults.Add(controleInfo.ControleNaam1);
            }

            return possibleResults.ToArray();
        }

        public string[] GetGemeentes(string deelpostnr)
        {
            // Prefix match: "10" matches "1000" and "1050". A place appears once for each matching
            // row.
            return GemeentesPctAjrGewest.Where(x => x.Postcode.StartsWith(deelpostnr)).Select(i => i.Plaats).ToArray();
        }

        public string[] GetGemeentesAlfabetic()
        {
            // A place listed under several postcodes appears once per row, so names can repeat.
            return GemeentesPctAjrGewest.OrderBy(x => x.Plaats).Select(x => x.Plaats).ToArray();
        }

        public string GetGewestByGemeente(string zoekgemeente, string zoekpostcode)
        {
            // The rename and the à replacement run before the emptiness check, so a null argument
            // throws here. Example: "ANTWERPEN 1" with "2018" is searched as "ANTWERPEN".
            if (zoekpostcode.Equals("2018") && zoekgemeente.Equals("ANTWERPEN 1")) zoekgemeente = "ANTWERPEN";
            zoekgemeente = zoekgemeente.Replace("à", "A");
            if (zoekgemeente == string.Empty || zoekpostcode == string.Empty) return null;

            // The partial postcode is first resolved to a full postcode, and then only rows with
            // exactly that postcode are searched again. If no row starts with the given prefix,
            // this is null, the exact filter finds nothing, and the method returns null.
            var postcode = getPostCodeByGemeenteAndPartialPostCode(zoekgemeente, zoekpostcode);

            var postcodeMatches = GemeentesPctAjrGewest.Where(info => info.Postcode == postcode).ToList();

            return this.LookupGemeente(zoekgemeente, postcodeMatches)?.Gewest;
        }

        private String getPostCodeByGemeenteAndPartialPostCode(string gemeente, string postcode)
        {
            // Example: "ANTWERPEN" with "2000" is searched as "ANTWERPEN 1", while "ANTWERPEN"
            // with "2018" is left unchanged.
            if (gemeente.Equals("ANTWERPEN") && postcode.Equals("2000")) gemeente = "ANTWERPEN 1";
            var postcodeMatches = GemeentesPctAjrGewest.Where(info => info.Postcode.StartsWith(postcode)).ToList();
            return this.LookupGemeente(gemeente, postcodeMatches)?.Postcode;
        }

        /// <summary>
        /// Uses the same prefix rule as the private helper but without the ANTWERPEN rename or the
        /// à replacement.
        /// </summary>
        public PostGemeentePctAjrGewest LookupPostcodeGemeente(string postcode, string gemeente)
        {
            var postcodeMatches = GemeentesPctAjrGewest.Where(info => info.Postcode.StartsWith(postcode)).ToList();
            
            return this.LookupGemeente(gemeente, postcodeMatches);
        }

        private PostGemeentePctAjrGewest LookupGemeente(String gemeente, List<PostGemeentePctAjrGewest> postcodeMatches)
        {
            // Plaats must equal gemeente exactly, case included. The first match in list order
            // wins.
            var filteredMatches = postcodeMatches.Where(info => info.Plaats == gemeente).ToList();

            if (filteredMatches.Count > 0) return filteredMatches.First();

            // Place names of the form "X (gemeente)" also match, so a lookup by the parent name
            // finds such a row. Example: gemeente "BAR" matches Plaats "FOO (BAR)". If neither
            // form matches, the first postcode match is returned. An empty list gives null (no
            // match).
            var ambigiousMatches = postcodeMatches.Where(info => info.Plaats.EndsWith("(" + gemeente + ")")).ToList();

            return ambigiousMatches.Count > 0 ? ambigiousMatches.First() : postcodeMatches.FirstOrDefault();
        }

        /// <summary>
        /// Returns the first row whose Plaats equals gemeente. When there is none, it returns three
        /// empty strings instead of null.
        /// </summary>
        public PostPctGewest GetPctEnGewest(String gemeente)
        {
            var postcode = this.GetPostcodeByGemeenteAsInteger(gemeente);
            foreach (var info in GemeentesPctAjrGewest)
            {
                if (info.Plaats == gemeente) return new PostPctGewest(info.Postcode, info.Percentage, info.Gewest);
            }
            return new PostPctGewest("", "", "");
        }

        /// <summary>
        /// Reads KantoorInfo, not GemeentesPctAjrGewest. First throws InvalidOperationException
        /// when no office lists the municipality. Convert.ToInt16 throws OverflowException for
        /// values above 32767 and FormatException for non-numeric text.
        /// </summary>
        public int GetPostCodeByGemeente(string gemeente)
        {
            if (gemeente == "ANTWERPEN") gemeente = "ANTWERPEN 1";
            var postcode = KantoorInfo.Where(x => x.ControleGemeente == gemeente).Select(x => x.ControlePostCode).First();
            return Convert.ToInt16(postcode);
        }

        public string GetPercentage(string zoekPostCode)
        {
            // Matches the postcode exactly and returns the first row's percentage, or "" when no
            // row matches.
            foreach (var info in GemeentesPctAjrGewest)
            {
                if (info.Postcode == zoekPostCode)
                {
                    return info.Percentage;
                }
            }
            return "";
        }

        public string GetPercentageByGemeente(string zoekgemeente, string zoekpostcode)
        {
            // Applies the same ANTWERPEN rename as GetGewestByGemeente, but needs an exact place
            // and postcode match. When nothing matches, FirstOrDefault yields null.
            if (zoekpostcode.Equals("2018") && zoekgemeente.Equals("ANTWERPEN 1")) zoekgemeente = "ANTWERPEN";
            if (zoekgemeente == string.Empty || zoekpostcode == string.Empty) return null;

            return GemeentesPctAjrGewest.Where(x => x.Plaats == zoekgemeente && x.Postcode == zoekpostcode).Select(x => x.Percentage).FirstOrDefault();
        }

        public string GetPostCode(string zoekGemeente)
        {
            // Returns "0" when the municipality is not found.
            return GetPostcodeByGemeenteAsInteger(zoekGemeente).ToString();
        }

        public int GetPostcodeByGemeenteAsInteger(string gemeente)
        {
            string postcode = "0";
            // First throws when no row has this place; the catch turns that into "0". int.Parse
            // sits outside the try, so a non-numeric Postcode still throws FormatException.
            try { postcode = GemeentesPctAjrGewest.Where(x => x.Plaats == gemeente).Select(x => x.Postcode).First(); }
            catch (Exception) { postcode = "0"; }
            return int.Parse(postcode);
        }

        public void UpdatePctAjrGewest(string gemeente, string percentage, string gewest, string jaar)
        {
            // The postcode is that of the first row with this place, or "0". Every row sharing
            // that postcode is then updated, including other places listed under it.
            var postcode = GetPostCode(gemeente);
            // An empty gewest leaves each row's Gewest unchanged and updates only the percentage
            // and the year.
            bool gewestPrBestaat = gewest != "";
            if (gewestPrBestaat)
            {
                foreach (var info in GemeentesPctAjrGewest)
                {
                    if (info.Postcode == postcode)
                    {
                        info.Percentage = percentage;
                        info.Oudjaar = jaar;
                        info.Gewest = gewest;
                    }
                }
            }
            else
            {
                foreach (var info in GemeentesPctAjrGewest)
                {
                    // postcode is already a string, so ToString returns the same value and this
                    // branch compares the same way as the one above.
                    if (info.Postcode == postcode.ToString())
                    {
                        info.Percentage = percentage;
                        info.Oudjaar = jaar;
                    }
                }
            }
        }
        #endregion
    }
}
