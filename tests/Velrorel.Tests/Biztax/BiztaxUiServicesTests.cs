using System;
using System.IO;
using System.Linq;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding;
using WelmeNex.Velrorel.Utility.FirstMigration;
using Xunit;

namespace Velrorel.Tests.Biztax
{
    public class BiztaxUiServicesTests
    {
        [Fact]
        public void AccountingTextFileIsReadOneAccountPerLineSkippingOthers()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllLines(file, new[] { "rekening;omschrijving;saldo", "640000;Restaurant;1250,50", "", "671000;Boetes;300", "640000;Restaurant;99" });
            try
            {
                var loader = new GrootboekRekeningFromFileLoaderFactory(null).Create(file);
                var rekeningen = loader.Load(file);

                Assert.Equal(new[] { 640000, 671000 }, rekeningen.Select(r => r.GrootboekRekeningNummer));
                Assert.Equal(1250.5, rekeningen[0].Bedrag);
                Assert.Equal(ImportedGrootboekRekeningTypes.Bedrag, rekeningen[0].ImportedGrootboekRekeningType);
                Assert.False(loader.IsAdsolutFile(file));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void MigrationStatusFollowsDates()
        {
            var vandaag = new DateTime(2021, 6, 1);
            Assert.Equal(FirstMigratieStatus.Geen, FirstMigratieService.BepaalStatus(false, vandaag.AddDays(5), vandaag, vandaag).Status);
            Assert.Equal(FirstMigratieStatus.Migrated, FirstMigratieService.BepaalStatus(true, vandaag.AddDays(-5), vandaag, vandaag).Status);

            var inWave = FirstMigratieService.BepaalStatus(true, vandaag.AddDays(12), vandaag.AddDays(12), vandaag);
            Assert.Equal(FirstMigratieStatus.InWave, inWave.Status);
            Assert.Equal(12, inWave.DaysLeft);

            Assert.Equal(0, FirstMigratieService.BepaalStatus(true, vandaag.AddDays(-3), null, vandaag).DaysLeft);
            Assert.Equal(FirstMigratieStatus.Geen, FirstMigratieService.BepaalStatus(true, null, null, vandaag).Status);
        }
    }
}
