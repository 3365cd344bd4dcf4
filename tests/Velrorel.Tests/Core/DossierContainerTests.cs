/*
 * Tests dossier storage: each container loader saving and reloading the same entries, and a chain
 * loader reading zipped, encrypted and old single-file dossiers into one container. It also covers
 * embedded resource strings and the file name suggested for saving. Each test instance creates its
 * own temp folder in the constructor and deletes it with its contents in Dispose, which xUnit
 * calls after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Velrorel.Core.Dossier;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Translations;
using Velrorel.Core.Resources.Translations.Simulaties;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Xunit;

namespace Velrorel.Tests.Core
{
    public class DossierContainerTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "velrorel-tests-" + Guid.NewGuid());

        public DossierContainerTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        private static InMemoryDossierContainer Dossier()
        {
            var container = new InMemoryDossierContainer();
            foreach (var entry in new[] { "dossier.xml", "bijlages.xml", "biztax.xml" })
                using (var s = container.OpenWrite(entry))
                {
                    // Entries hold a non-ASCII é written as UTF-8, so the reads below also show
                    // that such text comes back unchanged.
                    var bytes = Encoding.UTF8.GetBytes("<" + entry.Replace(".xml", "") + ">é</x>");
                    s.Write(bytes, 0, bytes.Length);
                }
            return container;
        }

        private static string Read(IDossierContainer c, string entry)
        {
            using (var r = new StreamReader(c.OpenRead(entry))) return r.ReadToEnd();
        }

        [Theory]
        [InlineData(typeof(DossierContainerZippedLoader))]
        [InlineData(typeof(DossierContainerEncryptedLoader))]
        public void SaveAndLoadGivesTheSameEntries(Type loaderType)
        {
            // Runs once per loader type; Activator needs each type to have a parameterless
            // constructor.
            var loader = (IDossierContainerLoader)Activator.CreateInstance(loaderType);
            var file = Path.Combine(_dir, "klant.vben");
            var saved = Dossier();
            loader.Save(saved, file);

            var loaded = new InMemoryDossierContainer();
            loader.Load(loaded, file);

            // Entry names must match in the same order, and so must each entry's text.
            Assert.Equal(saved.Entries, loaded.Entries);
            foreach (var e in saved.Entries) Assert.Equal(Read(saved, e), Read(loaded, e));
        }

        [Fact]
        public void ChainOfDossierManagerReadsEveryFormat()
        {
            var chain = new DossierContainerChainLoader(new DossierContainerEncryptedLoader(),
                new OldDossierContainerLoader(), new DossierContainerZippedLoader());
            var zipped = Path.Combine(_dir, "a.vben");
            var encrypted = Path.Combine(_dir, "b.vben");
            var old = Path.Combine(_dir, "c.vben");
            new DossierContainerZippedLoader().Save(Dossier(), zipped);
            new DossierContainerEncryptedLoader().Save(Dossier(), encrypted);
            File.WriteAllText(old, "<dossier>oud</dossier>");

            var c = new InMemoryDossierContainer();
            // The same container is loaded three times. After the old-format file only dossier.xml
            // remains, so a chain Load replaces the entries already there.
            chain.Load(c, zipped);
            Assert.Equal(3, c.Entries.Count());
            chain.Load(c, encrypted);
            Assert.Equal("<bijlages>é</x>", Read(c, "bijlages.xml"));
            chain.Load(c, old);
            // An old dossier is one plain XML file, which becomes the single dossier.xml entry.
            Assert.Equal(new[] { "dossier.xml" }, c.Entries);
            Assert.Equal("<dossier>oud</dossier>", Read(c, "dossier.xml"));

            // A plain zip is no encrypted container, and text is no dossier at all.
            Assert.ThrowsAny<Exception>(() => new DossierContainerEncryptedLoader().Load(c, zipped));
            // Text that no loader accepts makes the chain throw an IOException.
            File.WriteAllText(old, "geen dossier");
            Assert.Throws<IOException>(() => chain.Load(c, old));
        }

        [Fact]
        public void ResourcesAreEmbeddedUnderTheirBaseNames()
        {
            // Each resource value here equals its key name.
            Assert.Equal("Administratiekosten", SimulatieTranslations.Administratiekosten);
            // a key of a second piece of the partial class BiztaxEnums
            Assert.Equal("LegalForm_LegalFormCode_109", BiztaxEnums.LegalForm_LegalFormCode_109);
        }

        [Fact]
        public void OnlyANewDossierSuggestsItsDossierNameAsFileName()
        {
            // A FileName equal to Messages.NieuwDossier marks a new, unloaded dossier, which
            // suggests its dossier name. The name a/b is not used; the full file name comes back
            // instead.
            var dossier = new DossierFile { FileName = Messages.NieuwDossier, FullFileName = @"C:\data\oud.vben" };
            Assert.False(dossier.IsLoaded);
            Assert.Equal("Klant NV", dossier.GetSuggestedFileName("Klant NV"));
            Assert.Equal(@"C:\data\oud.vben", dossier.GetSuggestedFileName("a/b"));

            // Any other file name counts as loaded, so the stored full file name wins over the
            // dossier name.
            dossier.FileName = "oud.vben";
            Assert.True(dossier.IsLoaded);
            Assert.Equal(@"C:\data\oud.vben", dossier.GetSuggestedFileName("Klant NV"));
        }
    }
}
