/*
 * Exposes the SQL Compact gemeente and tax service through IGemeenteBelastingService. Most members
 * pass straight to the wrapped service and turn its lists into arrays. The percentage members
 * format stored hundredths as a comma decimal, and the gemeente lookups rewrite the name before
 * querying. CnawBestand bypasses the database and goes to DbfConnection, gated by the cached probe
 * in GemeenteBelastingService.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WelmeNex.Velrorel.Utility;
using Velrorel.FileManagement.Providers.PB;

namespace WelmeNex.Velrorel.FileManagement
{
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public class GemeenteBelastingCompactSqlAdapter : IGemeenteBelastingService
    {
        public SqlCeGemeenteBelastingService _service { get; private set; }
        public GemeenteBelastingCompactSqlAdapter(SqlCeGemeenteBelastingService sqlCeGemeenteBelastingService)
        {
            _service = sqlCeGemeenteBelastingService;
        }

        public bool IsReadOnly => _service.Provider.IsReadOnly;

        public void TestConnection()
        {
            _service.TestConnection();
        }
        public string[] AlleLandenMetVerdrag(string taal)
        {
            return _service.GetLanden("LandMetVerdrag", taal).ToArray();
        }

        public string[] AlleLandenZonderVerdrag(string taal)
        {
            return _service.GetLanden("LandZonderVerdrag", taal).ToArray();
        }

        public string[] AlleLandenMetVerdragIso(string taal)
        {
            return _service.GetLandenIso("LandMetVerdrag", taal).ToArray();
        }

        public string[] AlleLandenZonderVerdragIso(string taal)
        {
            return _service.GetLandenIso("LandZonderVerdrag", taal).ToArray();
        }

        public string[] CnawBestand(int sort)
        {
            // The probe runs once per process; when it failed, every later call throws
            // NotSupportedException without touching the DBF source.
            if (GemeenteBelastingService.isCnawSupported)
            {
                return new DbfConnection().CnawBestand(sort);
            }
            else throw new NotSupportedException();
        }

        public KantoorInfoEnGemeente[] GetAllKantoorInfoEnGemeente()
        {
            return _service.GetAllKantoorInfoEnGemeente().ToArray();
        }

        public PostGemeentePctAjrGewest[] GetAllPostCodesGemeentesPctAjrGewest()
        {
            return _service.GetAllPostCodesGemeentesPctAjrGewest().ToArray();
        }

        public string[] GetControleKantorenID(string zoekkantoor)
        {
            return _service.GetControleKantorenID(zoekkantoor);
        }

        public string[] GetControleKantorenNamen(string zoekpostnr, string zoekgemeente)
        {
            // Empty search strings return null instead of an array; a null argument is not caught
            // here and reaches the query.
            if (zoekpostnr == string.Empty || zoekgemeente == string.Empty)
            {
                return null;
            }
            var list = new List<string>();
            // Names come out in office Id order with one entry per matching row, so repeated names
            // are kept.
            foreach (var kantoor in _service.GetControleKantorenByGemeenteAndPartialPostCode(zoekpostnr, zoekgemeente))
            {
                list.Add(kantoor.ControleNaam1);
            }
            return list.ToArray();
        }

        public string[] GetGemeentes(string deelpostnr)
        {
            return _service.GetGemeentes(deelpostnr).ToArray();
        }

        public string[] GetGemeentesAlfabetic()
        {
            return _service.GetGemeentesAlfabetic().ToArray();
        }

        public string GetGewestByGemeente(string zoekgemeente, string zoekpostcode)
        {
            // Both arguments must be non-null because Equals and Replace are called on them before
            // the empty check. A name of ANTWERPEN 1 with postcode 2018 is searched as ANTWERPEN;
            // the lookup service turns ANTWERPEN with 2000 into ANTWERPEN 1 again.
            if (zoekpostcode.Equals("2018") && zoekgemeente.Equals("ANTWERPEN 1"))
            {
                zoekgemeente = "ANTWERPEN";
            }
            zoekgemeente = zoekgemeente.Replace("à", "A");
            if (zoekgemeente == string.Empty || zoekpostcode == string.Empty)
            {
                return null;
            }
            PostGemeentePctAjrGewest result = _service.GetPostCodeGemeentesPctAjrGewestByGemeenteAndPartialPostCode(zoekgemeente, zoekpostcode);
            return result.Gewest;
        }

        public PostPctGewest GetPctEnGewest(string gemeente)
        {
            return _service.GetPctEnGewest(gemeente);
        }

        public string GetPercentage(string ZoekPostCode)
        {
            int pct = _service.GetPercentage(ZoekPostCode);
            // The stored value is in hundredths: 750 gives 7 and 50, shown as 7,50, and 705 gives
            // 7,05 because the remainder is padded to two digits.
            return (pct/100) + "," + string.Format("{0:00}", pct%100);
        }

        public string GetPercentageByGemeente(string zoekgemeente, string zoekpostcode)
        {
            if (zoekpostcode.Equals("2018") && zoekgemeente.Equals("ANTWERPEN 1"))
            {
                zoekgemeente = "ANTWERPEN";
            }
            if (zoekgemeente == string.Empty || zoekpostcode == string.Empty)
            {
                return null;
            }
            string percentage = _service.GetPostCodeGemeentesPctAjrGewestByGemeenteAndPartialPostCode(zoekgemeente, zoekpostcode).Percentage;
            // Percentage is the raw column text here, so it parses as an integer and is formatted
            // as in GetPercentage; for example, 815 becomes 8,15.
            int pct = int.Parse(percentage);
            return (pct / 100) + "," + string.Format("{0:00}", pct % 100);
        }

        public string GetPostCode(string zoekGemeente)
        {
            try
            {
                // Stored postcodes are divided by 100, so 203000 yields 2030. Any failure,
                // including a gemeente with no match, returns null instead of throwing.
                return (_service.GetPostCodeByGemeente(zoekGemeente)/100).ToString();
            }
            catch
            {
                return null;
            }
        }

        public void UpdatePctAjrGewest(string gemeente, string percentage, string gewest, string jaar)
        {
            _service.UpdatePctAjrGewest(gemeente, percentage, gewest, jaar);
        }
    }
}
