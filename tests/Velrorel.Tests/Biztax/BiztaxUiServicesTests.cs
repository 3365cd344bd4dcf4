/*
 * Tests four UI-side services: reading ledger accounts from a text file, deriving a migration
 * status from dates, and turning one sample built by Biljet() into screen view models and into PDF
 * rows. The last two tests share that sample: one chapter with one section of four entries of
 * different kinds. They also share Teksten, so each asserted description shows which id was looked
 * up. Fabriek wraps a lambda as an IFactory, so the builder and entry factory get fresh concrete
 * view models without a container.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Velrorel.Biztax.Creation.Builders.AanslagBiljetViewModelBuilders;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Creation.Factories.AanslagBiljetEntryViewModelFactories;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.ViewModels.AanslagBiljet;
using Velrorel.Biztax.ViewModels.AanslagBiljet.Entries;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AanslagBiljet;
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
            // A fresh temp file per run; the finally block deletes it even when an assertion
            // fails.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // A header line, an empty line and a second 640000 line sit among the data. The
            // expected result keeps 640000 once, with 1250,50 read as 1250.5. So the header and
            // the empty line are skipped, and the later duplicate neither replaces nor adds to the
            // first amount.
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
            // With the first flag false the status is Geen even for a date ahead; with it true and
            // the date five days past, it is Migrated.
            Assert.Equal(FirstMigratieStatus.Geen, FirstMigratieService.BepaalStatus(false, vandaag.AddDays(5), vandaag, vandaag).Status);
            Assert.Equal(FirstMigratieStatus.Migrated, FirstMigratieService.BepaalStatus(true, vandaag.AddDays(-5), vandaag, vandaag).Status);

            // Both dates twelve days after 1 June give InWave with DaysLeft 12.
            var inWave = FirstMigratieService.BepaalStatus(true, vandaag.AddDays(12), vandaag.AddDays(12), vandaag);
            Assert.Equal(FirstMigratieStatus.InWave, inWave.Status);
            Assert.Equal(12, inWave.DaysLeft);

            // A date already past with no second date gives DaysLeft 0, and no dates at all give
            // Geen.
            Assert.Equal(0, FirstMigratieService.BepaalStatus(true, vandaag.AddDays(-3), null, vandaag).DaysLeft);
            Assert.Equal(FirstMigratieStatus.Geen, FirstMigratieService.BepaalStatus(true, null, null, vandaag).Status);
        }

        /// <summary>
        /// Answers every id with "tekst " plus the id, so an asserted description names the id that
        /// was used; culture changes are ignored.
        /// </summary>
        private class Teksten : IAanslagBiljetLocalizationService
        {
            public string GetText(string id) { return "tekst " + id; }
            public void SetDefaultCulture(CultureInfo culture) { }
        }

        private class Fabriek<T> : IFactory<T>
        {
            private readonly Func<T> _maak;
            public Fabriek(Func<T> maak) { _maak = maak; }
            public T Create() { return _maak(); }
        }

        private static IAanslagBiljet Biljet()
        {
            var sectie = new AanslagBiljetSectie { Description = "GewoonTarief" };
            // Interval entry: basis 100000 at 25 gives 25000, within the range 0 to 100000.
            sectie.Entries.Add(new AanslagBiljetEntryBasisTariefMetInterval { Basis = 100000, Tarief = 25, Resultaat = 25000, MinValue = 0, MaxValue = 100000, DescriptionId = "112" });
            // IsResultaatPositief is false, so the view model and the PDF row take the text of
            // DescriptionIdNegatiefResultaat (Terug) and not Saldo.
            sectie.Entries.Add(new AanslagBiljetEntryMetPredicateAndAbs { Resultaat = 300, IsResultaatPositief = false, DescriptionId = "Saldo", DescriptionIdNegatiefResultaat = "Terug", IsTotal = true });
            // A plain entry with a rubriek id; it becomes an AanslagBiljetEntryAangifteViewModel
            // and a PDF row showing both its text and its id 1430.
            sectie.Entries.Add(new AanslagBiljetEntry { Resultaat = 500, DescriptionId = "1430", RubriekId = "1430", HasRubriekId = true });
            // A description with an empty id still gets a view model and a one-cell PDF row.
            sectie.Entries.Add(new AanslagBiljetEntryDescription { DescriptionId = string.Empty });
            var chapter = new AanslagBiljetChapter { Description = "Berekening", IsResultaatChapter = true, ColumnHeaders = AanslagBiljetSectieColumnHeaders.Aanslag, Secties = new List<IAanslagBiljetSectie> { sectie } };
            return new AanslagBiljetRpbStandIn { Chapters = new List<IAanslagBiljetChapter> { chapter } };
        }

        private class AanslagBiljetRpbStandIn : IAanslagBiljet
        {
            public IList<IAanslagBiljetChapter> Chapters { get; set; }
            public double BasisBerekeningVoorafbetalingen { get; set; }
        }

        [Fact]
        public void AssessmentScreenShowsEachEntryWithTheViewModelOfItsKind()
        {
            var t = new Teksten();
            // One factory per entry kind; the IsType checks below show that each entry gets the
            // view model of its own runtime kind.
            var entryFactory = new AanslagBiljetEntryViewModelFactory(
                new Fabriek<IAanslagBiljetEntryBasisTariefMetIntervalViewModel>(() => new AanslagBiljetEntryBasisTariefMetIntervalViewModel(t)),
                new Fabriek<IAanslagBiljetEntryMetBasisTariefViewModel>(() => new AanslagBiljetEntryMetBasisTariefViewModel(t)),
                new Fabriek<IAanslagBiljetEntryBasisZonderTariefViewModel>(() => new AanslagBiljetEntryBasisZonderTariefViewModel(t)),
                new Fabriek<IAanslagBiljetEntryMetPredicateAndAbsViewModel>(() => new AanslagBiljetEntryMetPredicateAndAbsViewModel(t)),
                new Fabriek<IAanslagBiljetEntryBelastingViewModel>(() => new AanslagBiljetEntryBelastingViewModel(t)),
                new Fabriek<IAanslagBiljetEntryDescriptionViewModel>(() => new AanslagBiljetEntryDescriptionViewModel(t)),
                new Fabriek<IAanslagBiljetEntrySectionDescriptionViewModel>(() => new AanslagBiljetEntrySectionDescriptionViewModel(t)),
                new Fabriek<IAanslagBiljetEntryAangifteViewModel>(() => new AanslagBiljetEntryAangifteViewModel(t)));
            var builder = new AanslagBiljetViewModelBuilder(
                new Fabriek<IAanslagBiljetViewModel>(() => new AanslagBiljetViewModel()),
                new Fabriek<IAanslagBiljetVermeerderingViewModel>(() => new AanslagBiljetVermeerderingViewModel()),
                new Fabriek<SamenstellingBelastbaarInkomenViewModel>(() => new SamenstellingBelastbaarInkomenViewModel()),
                new Fabriek<IAanslagBiljetChapterViewModel>(() => new AanslagBiljetChapterViewModel(t)),
                new Fabriek<IAanslagBiljetSectieViewModel>(() => new AanslagBiljetSectieViewModel(t)),
                entryFactory);

            var chapter = builder.Create(Biljet()).ChapterViewModels.Single();
            Assert.Equal("tekst Berekening", chapter.Description);
            var sectie = chapter.Secties.Single();
            Assert.Equal("tekst GewoonTarief", sectie.Description);
            Assert.IsType<AanslagBiljetEntryBasisTariefMetIntervalViewModel>(sectie.Entries[0]);
            Assert.Equal("tekst Terug", ((AanslagBiljetEntryMetPredicateAndAbsViewModel)sectie.Entries[1]).Description);
            Assert.IsType<AanslagBiljetEntryAangifteViewModel>(sectie.Entries[2]);
            Assert.IsType<AanslagBiljetEntryDescriptionViewModel>(sectie.Entries[3]);
            // IsResultaatChapter is set on the chapter only, yet every entry view model carries
            // it.
            Assert.True(sectie.Entries.All(e => e.IsResultaatChapter));
            // No vermeerdering input gives no view model.
            Assert.Null(builder.CreateVermeerdering(null));
        }

        [Fact]
        public void AssessmentPdfRowsFollowTheColumnsOfTheirTable()
        {
            var factory = new AanslagBiljetEntryPdfRowFactory(new Teksten());
            var entries = Biljet().Chapters[0].Secties[0].Entries;
            var rijen = entries.Select(factory.Create).ToList();

            // The PDF factory shapes each row by entry kind. The interval entry gets four cells.
            // The predicate entry gets one text cell spanning three columns. The plain entry gets
            // its text, then its id. The description gets a single cell.
            Assert.Equal(4, rijen[0].Cells.Count);
            Assert.NotEmpty(rijen[0].Cells[1].GetData());
            Assert.Equal("tekst Terug", rijen[1].Cells[0].GetData());
            Assert.Equal(3, rijen[1].Cells[0].ColumnSpan);
            Assert.Equal(new[] { "tekst 1430", "1430" }, rijen[2].Cells.Take(2).Select(c => c.GetData()));
            Assert.Single(rijen[3].Cells);
        }
    }
}
