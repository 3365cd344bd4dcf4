/*
 * Writes a dossier.xml in memory with the program's own savers, stores it in an
 * InMemoryDossierContainer and reads it back section by section. DossierFromXmlLoaderService.Load
 * parses the root attributes. The service then serves as the source for each section loader, which
 * fills fresh collections or entities. A second test loads a single code element into an existing
 * typed rubriek.
 */
using System;
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.DossierContainer;
using Xunit;

namespace Velrorel.Tests.Biztax
{
    /// <summary>
    /// Opening a dossier (non-UI part): dossier.xml written with the program's savers is read back
    /// by the section loaders through DossierFromXmlLoaderService.
    /// </summary>
    public class DossierXmlLoadersTests
    {
        [Fact]
        public void SavedSectionsAreReadBackWithVersionModuleAndProtocol()
        {
            // Element names come from one provider, so the savers write the names the section
            // loaders look for.
            var names = new DossierBiztaxModuleXmlNodeNameProvider();
            var doc = new XmlDocument();
            var root = doc.CreateElement("dossier");
            root.SetAttribute("versie", "14.1.2.0");
            root.SetAttribute("module", "BniVen");
            root.SetAttribute("protocol", "1");
            doc.AppendChild(root);

            var rubrieken = new RubriekCollection();
            // The second argument of Add gives the rubriek its value type; a double, a bool and a
            // DateTime code check that each type comes back with its value.
            rubrieken.Add(1001, 0.0).Value = 1234.5;
            rubrieken.Add(497, false).Value = true;
            rubrieken.Add(498, new DateTime(2020, 1, 1)).Value = new DateTime(2020, 3, 15);
            var codes = doc.CreateElement(names.Aangifte);
            new AangifteRubriekenToXmlSaver(new RubriekToXmlSaver()).Save(rubrieken, doc, codes);
            root.AppendChild(codes);

            var info = new DossierInfoVennootschap(LegalForm.LegalFormCode_030) { DossierNaam = "Acme", NationaalNr = "0123.456.749", TotaleBelasting = 99.5 };
            var algemeen = doc.CreateElement(names.DossierInfo);
            new DossierInfoToXmlSaver().Save(info, doc, algemeen);
            root.AppendChild(algemeen);

            var persoon = doc.CreateElement(names.BiztaxPersoon);
            new BiztaxPersoonGegevensToXmlSaver().Save(new BiztaxPersoonGegevens { Naam = "Peeters", IsTelefoonNummer = false }, doc, persoon);
            root.AppendChild(persoon);

            var container = new InMemoryDossierContainer();
            using (var stream = container.OpenWrite("dossier.xml"))
                doc.Save(stream);

            var service = new DossierFromXmlLoaderService();
            // Load must run first, since each section loader below is given the service to read
            // from.
            service.Load(container);
            Assert.Equal(new Version(14, 1, 2, 0), service.DossierVersion);
            Assert.Equal(BiztaxModules.BniVen, service.Module);
            Assert.Equal(Berekeningsprotocol.HervormingVenbVanaf2019, service.Protocol);

            var aangifte = new AangifteFromDossierXmlLoader(new AangifteRubriekenFromXmlLoader(new RubriekFromXmlLoader(), null), new RubriekBaseCollection());
            aangifte.Load(service);
            // The indexer gives a base type, so each value is read through a cast to its typed
            // rubriek.
            Assert.Equal(1234.5, ((RubriekBase<double>)aangifte.AangifteRubrieken[1001]).Value);
            Assert.True(((RubriekBase<bool>)aangifte.AangifteRubrieken[497]).Value);
            Assert.Equal(new DateTime(2020, 3, 15), ((RubriekBase<DateTime>)aangifte.AangifteRubrieken[498]).Value);

            var venbDirect = new VenbDirectFromDossierXmlLoader(new AangifteRubriekenFromXmlLoader(new RubriekFromXmlLoader(), null), new RubriekBaseCollection());
            venbDirect.Load(service);
            // No VenbDirect section was written, so this loader reports none rather than failing.
            Assert.False(venbDirect.HasVenbDirectRubrieken);

            var dossierInfo = new DossierInfoFromDossierXmlLoader(new DossierInfoFromXmlLoader());
            dossierInfo.Load(service);
            Assert.Equal("Acme", dossierInfo.DossierInfoVennootschap.DossierNaam);
            Assert.Equal(LegalForm.LegalFormCode_030, dossierInfo.DossierInfoVennootschap.Rechtsvorm);
            Assert.Equal(99.5, dossierInfo.DossierInfoVennootschap.TotaleBelasting);
            // The loaded NationaalNr 0123.456.749 passes validation, so there are no errors.
            Assert.False(dossierInfo.DossierInfoVennootschap.HasErrors());

            var persoonLoader = new BiztaxPersoonGegevensFromDossierXmlLoader(new BiztaxPersoonGegevensFromXmlLoader(), new BiztaxPersoonGegevens());
            persoonLoader.Load(service);
            Assert.Equal("Peeters", persoonLoader.BiztaxPersoonGegevens.Naam);
            Assert.False(persoonLoader.BiztaxPersoonGegevens.IsTelefoonNummer);
        }

        [Fact]
        public void TypedRubriekTakesTheStoredValueAndInputState()
        {
            var node = new XmlDocument().CreateElement("code");
            node.SetAttribute("id", "12");
            node.SetAttribute("waarde", "42");
            node.SetAttribute("enabled", "false");
            // Add(12, 0) makes an int rubriek, so waarde "42" is read as 42 and enabled "false"
            // clears InputEnabled.
            var rubriek = new RubriekCollection().Add(12, 0);

            new RubriekFromXmlLoader().Load(node, rubriek);

            Assert.Equal(42, rubriek.Value);
            Assert.False(rubriek.InputEnabled);
            // Given an id and a string value, Load builds a new string rubriek.
            Assert.IsType<RubriekBase<string>>(new RubriekFromXmlLoader().Load(13, "abc"));
        }
    }
}
