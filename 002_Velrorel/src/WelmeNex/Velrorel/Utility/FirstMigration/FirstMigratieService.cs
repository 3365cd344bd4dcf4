using System;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using WelmeNex.Velrorel.Utility.GebruikStatistiek;

namespace WelmeNex.Velrorel.Utility.FirstMigration
{
    /// <summary>
    /// Bepaalt of de gebruiker naar FirstSoftware overgezet is of in een migratiegolf zit.
    /// De server op de instelling FirstMigratieEndpoint geeft per licentie de geplande datum,
    /// de migratiedatum en of de klant mag migreren; het antwoord wordt in de instellingen
    /// bewaard, zodat zonder verbinding het laatst gekende antwoord geldt.
    /// De instelling FirstMigratieOverride gaat boven alles.
    /// </summary>
    public class FirstMigratieService
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

        private static readonly JsonSerializerSettings SerializerSettings =
            new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() };

        private readonly string _endpoint;

        /// <summary>
        /// Een null endpoint valt terug op de instelling; een leeg endpoint vraagt niets aan de server.
        /// </summary>
        public FirstMigratieService(string endpoint = null)
        {
            _endpoint = endpoint ?? Settings.Default.FirstMigratieEndpoint;
        }

        public FirstMigratieResultaat GetStatus()
        {
            var settings = Settings.Default;
            var vandaag = DateTime.Today;

            if (settings.FirstMigratieOverride.HasValue)
            {
                return new FirstMigratieResultaat(settings.FirstMigratieOverride.Value, DagenTot(settings.FirstMigratiePlannedDate, vandaag));
            }

            VernieuwVanServer(settings);

            return BepaalStatus(settings.FirstMigratieCanMigrate, settings.FirstMigratiePlannedDate, settings.FirstMigratieMigrationDate, vandaag);
        }

        /// <summary>
        /// Alleen een klant die mag migreren heeft een status. Een bereikte migratiedatum betekent
        /// overgezet; anders maakt een geplande datum dat de klant in de golf zit.
        /// </summary>
        public static FirstMigratieResultaat BepaalStatus(bool canMigrate, DateTime? plannedDate, DateTime? migrationDate, DateTime vandaag)
        {
            if (!canMigrate)
                return new FirstMigratieResultaat(FirstMigratieStatus.Geen, 0);

            if (migrationDate.HasValue && migrationDate.Value.Date <= vandaag.Date)
                return new FirstMigratieResultaat(FirstMigratieStatus.Migrated, 0);

            if (plannedDate.HasValue)
                return new FirstMigratieResultaat(FirstMigratieStatus.InWave, DagenTot(plannedDate, vandaag));

            return new FirstMigratieResultaat(FirstMigratieStatus.Geen, 0);
        }

        private static int DagenTot(DateTime? datum, DateTime vandaag)
        {
            // Een voorbije datum telt als 0 dagen.
            return datum.HasValue ? Math.Max(0, (datum.Value.Date - vandaag.Date).Days) : 0;
        }

        private void VernieuwVanServer(Settings settings)
        {
            if (string.IsNullOrEmpty(_endpoint))
                return;

            try
            {
                using (var httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                {
                    httpClient.DefaultRequestHeaders.Add("x-api-key", settings.FirstMigratieApiKey);
                    var uri = _endpoint.TrimEnd('/') + "/status?licentie=" + Uri.EscapeDataString(GlobalSettings.Default.License.ToString());
                    var response = httpClient.Get(uri);
                    if (!response.IsSuccessStatusCode)
                    {
                        Logger.Info($"FirstMigratie status niet opgehaald: statuscode: {response.StatusCode}");
                        return;
                    }

                    var antwoord = JsonConvert.DeserializeObject<ServerAntwoord>(response.Content.ReadAsStringAsync().Result, SerializerSettings);
                    if (antwoord == null)
                        return;

                    settings.FirstMigratieCanMigrate = antwoord.CanMigrate;
                    settings.FirstMigratiePlannedDate = antwoord.PlannedDate;
                    settings.FirstMigratieMigrationDate = antwoord.MigrationDate;
                    settings.Save();
                }
            }
            catch (Exception ex)
            {
                // Zonder antwoord blijft het laatst bewaarde antwoord gelden.
                Logger.Info(ex, "FirstMigratie server niet bereikbaar");
            }
        }

        private class ServerAntwoord
        {
            public bool CanMigrate { get; set; }
            public DateTime? PlannedDate { get; set; }
            public DateTime? MigrationDate { get; set; }
        }
    }
}
