/*
 * Exercises three user features through the program's own classes. The first is a memo that
 * follows the current dossier container through save, load and printout. The second is the
 * literature links, which are built by a mapper and handed to a fake browser. The third is usage
 * counting by an interceptor that Castle Windsor places in front of the dossier commands. The
 * language and statistics tests write to the shared Settings.Default, so the class joins a named
 * xUnit collection to avoid running in parallel with other users, and it reloads the settings
 * after each test.
 */
using System;
using System.Collections.Generic;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.ViewModels.CoreDialogs;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.GebruikStatistiek;
using Velrorel.Core.Services.Commands;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Rpb.Factories;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.GebruikStatistiek;
using WelmeNex.Velrorel.Utility.LiteratuurLinks;
using Xunit;

namespace Velrorel.Tests.Biztax
{
    /// <summary>
    /// J20 memo, J21 literature link and J25 usage statistics through the program's own classes.
    /// Settings changed here are reloaded afterwards.
    /// </summary>
    [Collection("Settings.Default")]
    public class MemoLiteratuurGebruikTests : IDisposable
    {
        public void Dispose()
        {
            // Reloading drops the language and CollectUsageStatistics values that the tests
            // assigned in memory.
            Settings.Default.Reload();
        }

        [Fact]
        public void MemoIsSavedAndReopenedWithItsDossierAndPrinted()
        {
            // The view model and the printout factory both read from this container, so switching
            // dossiers changes what they report without rebuilding them.
            var huidig = new CurrentDossierContainer(BiztaxModules.Rpb);
            var memoScherm = new MemoViewModel(huidig);
            var printout = new MemoPrintoutFactory(huidig);
            var dossier = new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory());
            huidig.SetDossier(dossier);
            Assert.False(memoScherm.IsIngevuld);
            Assert.False(printout.Create().IsIngevuld);

            // The angle brackets and ampersand check that the text survives saving and loading
            // unchanged.
            memoScherm.Memo = "Afspraak met de klant: <bijlagen> & cijfers nakijken";
            // Only the loader is used, so the factory's other dependencies are left null.
            var loader = new DossierManagerRpbFactory(null, null).CreateDossierLoader();
            var container = new InMemoryDossierContainer();
            loader.Save(container, dossier);
            // Putting a fresh dossier in between shows that the memo read after loading comes from
            // the loaded dossier, not from a value the view model kept.
            huidig.SetDossier(new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory()));
            Assert.Equal(string.Empty, memoScherm.Memo ?? string.Empty);

            huidig.SetDossier(loader.Load(container));

            Assert.Equal("Afspraak met de klant: <bijlagen> & cijfers nakijken", memoScherm.Memo);
            Assert.True(memoScherm.IsIngevuld);
            Assert.True(printout.Create().IsIngevuld);
        }

        /// <summary>
        /// Records each URL instead of opening a browser, so the test can compare the exact
        /// sequence.
        /// </summary>
        private class Browser : IExternalProgramService
        {
            public readonly List<string> Urls = new List<string>();
            public void StartInBrowser(string url) { Urls.Add(url); }
        }

        [Fact]
        public void LiteratureLinkOfARubriekIsTheTaxwinUrlOfTheMapperInTheUserLanguage()
        {
            var mapper = new TaxwinMapperVenb();
            var browser = new Browser();
            var service = new TaxwinService(mapper, browser);

            // The service reads the language at call time, so the same code gives the Dutch URL
            // and then the French one.
            Settings.Default.language = new Language(Languages.Dutch);
            service.GoToTaxwin("10201");
            Settings.Default.language = new Language(Languages.French);
            service.GoToTaxwin("10201");
            // A bare number gets its check digit first.
            service.GoToLexfin(1020);

            // The third URL is expected in French, because the language is still French; it is
            // built with the same mapper and check-digit helper rather than as a literal.
            Assert.Equal(new[]
            {
                "https://www.taxwin.be/nl/velrorel?productCode=tw_guides_venbel&declarationCode=10201&language=nl",
                "https://www.taxwin.be/fr/velrorel?productCode=tw_guides_venbel&declarationCode=10201&language=fr",
                mapper.GetTaxwinUrl("1020" + GlobalFunctions.BerekenControleCijfer("1020"), Languages.French)
            }, browser.Urls);
        }

        /// <summary>
        /// Counts only Afdrukken; the other commands do nothing, so the only counted effect comes
        /// from printing.
        /// </summary>
        private class Opdrachten : IVelrorelCommandsDossier
        {
            public int Afgedrukt;
            public void DefaultDossier() { }
            public void DossierNewOrImport() { }
            public void DossierLoad() { }
            public void LoadSpecificDossier(string filename) { }
            public void DossierSave() { }
            public void DossierSaveAs() { }
            public void Afdrukken() { Afgedrukt++; }
            public bool DossierExit() { return true; }
            public IEnumerable<string> RecenteDossiers { get { return new string[0]; } }
        }

        /// <summary>
        /// Gives the session builder a fixed dossier id and module.
        /// </summary>
        private class DossierService : IBiztaxDossierService
        {
            public string DossierId { get { return "dossier-1"; } }
            public BiztaxModules Module { get { return BiztaxModules.Rpb; } }
        }

        [Fact]
        public void CountedCommandIsTalliedOnlyWhenCollectingUsageStatistics()
        {
            // Runs first with statistics off and then on, each time with a new container, so no
            // session state carries over between rounds.
            foreach (var aan in new[] { false, true })
            {
                Settings.Default.CollectUsageStatistics = aan;
                using (var container = new WindsorContainer())
                {
                    // Only the commands registration gets the interceptor, so resolving it returns
                    // a proxy while the other components are plain.
                    container.Register(
                        Component.For<UsageStatsInterceptor>(),
                        Component.For<IUsageSessionBuilder>().ImplementedBy<BiztaxUsageSessionBuilder>(),
                        Component.For<UsageStatsProcessor>().Instance(new UsageStatsProcessor(new GebruikstatistiekWebService(false, false), null)),
                        Component.For<IBiztaxDossierService>().ImplementedBy<DossierService>(),
                        Component.For<IVelrorelCommandsDossier>().ImplementedBy<Opdrachten>().Interceptors<UsageStatsInterceptor>());
                    var opdrachten = container.Resolve<IVelrorelCommandsDossier>();
                    var sessie = container.Resolve<IUsageSessionBuilder>();

                    opdrachten.DossierLoad();
                    opdrachten.Afdrukken();
                    opdrachten.Afdrukken();

                    // Unwrapping the proxy shows that the real target ran both prints whatever the
                    // setting, so counting never blocks a command.
                    Assert.Equal(2, ((Opdrachten)((Castle.DynamicProxy.IProxyTargetAccessor)opdrachten).DynProxyGetTarget()).Afgedrukt);
                    // With statistics on, the two prints give a "print" count of 2; with them off,
                    // the builder never gets a context.
                    if (aan)
                        Assert.Equal(2UL, sessie.Context.Counters["print"].Count);
                    else
                        Assert.Null(sessie.Context);
                }
            }
        }
    }
}
