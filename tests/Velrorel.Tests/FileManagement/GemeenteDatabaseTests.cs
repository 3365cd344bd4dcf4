/*
 * Builds a throwaway SQL Server Compact database with the program's converter, fills in a few
 * rows, and points the lookup classes at the file. It checks a postcode-prefix search, a lookup by
 * gemeente plus postcode, and the control offices per language. It also checks that a missing row
 * gives null and that the country lists with and without a treaty share no entries. Each database
 * test works in its own GUID-named temporary folder and deletes it at the end.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using Velrorel.FileManagement;
using Velrorel.FileManagement.Providers;
using Velrorel.FileManagement.Providers.PB;
using Velrorel.FileManagement.Providers.Venb;
using WelmeNex.Velrorel.FileManagement;
using Xunit;

namespace Velrorel.Tests.FileManagement
{
    public class GemeenteDatabaseTests
    {
        [Fact]
        public void VennootschapsBelastingProviderFindsGemeenteAndControlekantoorForAPostcode()
        {
            // A fresh GUID folder keeps runs from finding a database left behind by another run.
            var dir = Path.Combine(Path.GetTempPath(), "velrorel-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The converter names the file as on Windows: "<dir>\velrorelDB 2021.sdf".
            var bestand = dir + "\\velrorelDB 2021.sdf";
            // Disposing the converter finishes its work on the file before the test opens its own
            // connection.
            using (var converter = new DbfToSqlCEConverter(dir))
            {
                // Only the tables with the _V suffix are created here.
                converter.CreateTablesVennootschapsBelasting();
            }
            using (var connection = new SqlCeConnection("Data Source = " + bestand))
            {
                connection.Open();
                // Three gemeentes (9000 GENT, 9050 LEDEBERG, 2000 ANTWERPEN 1), their office links
                // and Dutch office rows only.
                foreach (var sql in new[]
                {
                    "INSERT INTO Gemeente_V VALUES (9000, 'GENT', 6), (9050, 'LEDEBERG', 6), (2000, 'ANTWERPEN 1', 1)",
                    "INSERT INTO PostCode_ControleKantoor_V VALUES (9000, 6, 14), (9050, 6, 14), (2000, 1, 3)",
                    "INSERT INTO CONTROLEKANTOOR_V_NL VALUES ('6', '14', 'GENT 1', 'Contr. Venn.Belasting', '', 'Zuiderpoort', '9000', '', '', '', '', '')," +
                    " ('1', '3', 'ANTWERPEN 3', 'Contr. Venn.Belasting', '', 'Italiëlei 4', '2000', '', '', '', '', '')"
                })
                {
                    new SqlCeCommand { CommandText = sql, Connection = connection }.ExecuteNonQuery();
                }
            }

            // The provider finds the file through this static path, so it is set before any
            // lookup.
            GemeenteDatabase.Bestand = bestand;
            var provider = new VennootschapsBelastingProvider(new ControleKantoorInfoProvider(), new GemeenteMetPostcodeProvider());

            // The prefix "905" matches only 9050, so GENT at 9000 is left out.
            Assert.Equal(new[] { "LEDEBERG" }, provider.GetGemeentes("905"));
            // The prefix "90" matches both Ghent postcodes, and the name narrows the result to
            // 9050.
            Assert.Equal("9050", provider.LookupPostcodeGemeente("90", "LEDEBERG").PostCode);
            // A postcode that no gemeente has gives no match.
            Assert.Null(provider.LookupPostcodeGemeente("3000", "LEUVEN"));
            // LEDEBERG 9050 links to group 6, office 14, whose Dutch row names GENT 1.
            var kantoren = provider.GetKantorenForPostcodeAndGemeente(DbfToSqlCEConverter.Language.NL, "LEDEBERG", "9050");
            Assert.Equal(new[] { "GENT 1" }, kantoren.Select(k => k.ControleNaam1));
            Assert.Equal("14", kantoren[0].ControleNr);
            // No French office table rows: the French list stays empty.
            Assert.Empty(provider.GetKantorenForPostcodeAndGemeente(DbfToSqlCEConverter.Language.FR, "LEDEBERG", "9050"));
            Directory.Delete(dir, true);
            // The recursive delete already removed the file; File.Delete does not throw for a path
            // that is gone.
            File.Delete(bestand);
        }

        [Fact]
        public void AGemeenteAndPartialPostcodeWithoutAMatchingRowGiveNoMatch()
        {
            var dir = Path.Combine(Path.GetTempPath(), "velrorel-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var bestand = dir + "\\velrorelDB 2021.sdf";
            using (var converter = new DbfToSqlCEConverter(dir))
            {
                // Only the general tables are created here, and one GENT row goes into Gemeente,
                // so LEUVEN with prefix "30" finds nothing.
                converter.CreateTables();
            }
            using (var connection = new SqlCeConnection("Data Source = " + bestand))
            {
                connection.Open();
                new SqlCeCommand { CommandText = "INSERT INTO Gemeente VALUES (900000, 'GENT', 6)", Connection = connection }.ExecuteNonQuery();
            }
            // This service gets the file path through its connection provider instead of the
            // static path.
            var service = new SqlCeGemeenteBelastingService(new DatabaseSqlCeConnectionProvider(bestand));

            Assert.Null(service.GetPostCodeGemeentesPctAjrGewestByGemeenteAndPartialPostCode("LEUVEN", "30"));
            Directory.Delete(dir, true);
            File.Delete(bestand);
        }

        [Fact]
        public void ACountryWithATreatyIsNotAlsoListedWithoutOne()
        {
            var landen = new LandenMetEnZonderVerdragProvider();

            foreach (var taal in new[] { DbfToSqlCEConverter.Language.NL, DbfToSqlCEConverter.Language.FR })
            {
                // Blank entries are removed first, so only real names and ISO codes must not
                // appear on both lists, in each language.
                Assert.Empty(landen.GetAllLandenMetVerdrag(taal).Where(land => land != string.Empty).Intersect(landen.GetAllLandenZonderVerdrag(taal)));
                Assert.Empty(landen.GetAllLandenIsoMetVerdrag(taal).Where(land => land != string.Empty).Intersect(landen.GetAllLandenIsoZonderVerdrag(taal)));
            }
        }
    }
}
