/*
 * Each Rpb and Venb test saves a product dossier into an in-memory container through the product's
 * own dossier loader, runs the anonimizer on that container with a replacement name, and loads the
 * dossier back to see which fields were replaced and which survived. The last two tests build each
 * product's main return document from its document factory and check the rows by their first valid
 * field code.
 */
using System.Linq;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;
using Velrorel.Rpb.Anonimizer;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Rpb.Factories;
using Velrorel.Venb.Anonimizer;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Entities.AangifteDocuments;
using Velrorel.Venb.Factories;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// The dossier sent with the usage statistics: the anonimizer blanks the company data in the
    /// container and keeps the amounts; the Venb main return lists each field code once, and a
    /// BniVen field that carries an alias code name shows under the name that has its text.
    /// </summary>
    public class AnonimizerTests
    {
        [Fact]
        public void RpbDossierInContainerLosesItsIdentity()
        {
            // The dossier gets identifying text in several places and an amount on code 5340, so
            // one round trip checks both what is removed and what is kept.
            var dossier = new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory());
            dossier.DossierInfoVennootschap.DossierNaam = "Vzw De Test";
            dossier.DossierInfoVennootschap.Email = "info@detest.be";
            dossier.DossierInfoVennootschap.Memo = "bel de zaakvoerder";
            dossier.BiztaxPersoon.Naam = "Peeters";
            dossier.HoofdAangifte.Rubrieken.Set(5340, 1234.5);
            // The factory gets null for its arguments because only its loader is used; the same
            // loader saves the dossier and reloads it after the anonimizer has rewritten the
            // container.
            var loader = new DossierManagerRpbFactory(null, null).CreateDossierLoader();
            var container = new InMemoryDossierContainer();
            loader.Save(container, dossier);

            // The anonimizer works on the stored container rather than on the dossier object, and
            // its second argument becomes the new dossier name, as the next assertion shows.
            new RpbDossierAnonimizer().Anonimize(container, "dossier-42");
            var geladen = loader.Load(container);

            Assert.Equal("dossier-42", geladen.DossierInfoVennootschap.DossierNaam);
            Assert.Equal("", geladen.DossierInfoVennootschap.Email);
            // The memo is not blanked but replaced with fixed text, so the loaded dossier still
            // shows that a memo was filled in without showing its content.
            Assert.Equal("memo ingevuld", geladen.DossierInfoVennootschap.Memo);
            Assert.Equal("", geladen.BiztaxPersoon.Naam);
            // The amount 1234.5 must come back unchanged.
            Assert.Equal(1234.5, geladen.HoofdAangifte.Rubrieken.Get(5340));
        }

        [Fact]
        public void VenbDossierInContainerLosesItsIdentity()
        {
            var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            dossier.DossierInfoVennootschap.DossierNaam = "Test NV";
            var loader = new DossierManagerVenbFactory(null, null, null).CreateDossierLoader();
            var container = new InMemoryDossierContainer();
            loader.Save(container, dossier);

            new VenbDossierAnonimizer().Anonimize(container, "dossier-7");

            Assert.Equal("dossier-7", loader.Load(container).DossierInfoVennootschap.DossierNaam);
        }

        [Fact]
        public void VenbMainReturnHasOneRowPerFieldCode()
        {
            var rijen = new AangifteDocumentVenbFactory().Create().Chapters.Single().Tables.Single().Entries;

            // If any field code appeared on two rows, the number of distinct codes would be
            // smaller than the number of rows.
            Assert.Equal(rijen.Count, rijen.Select(r => r.GetFirstValidRubriekId()).Distinct().Count());
            // Single also fails when no row carries this code.
            var voorafbetaling = rijen.Single(r => r.GetFirstValidRubriekId() == (int)AangifteVenbTaxonomie.PrepaymentFirstQuarter_D);
            Assert.Equal("PrepaymentFirstQuarter", voorafbetaling.ResourceId);
        }

        [Fact]
        public void BniVenMainReturnRowOfAnAliasedCodeShowsTheFieldsText()
        {
            var rijen = new AangifteDocumentFactory().Create().Chapters.Single().Tables.Single().Entries;

            // Q7 is the aliased code; its row must use the resource id of the field that has the
            // text.
            var rij = rijen.Single(r => r.GetFirstValidRubriekId() == (int)AangifteBniVenTaxonomie.Q7);
            Assert.Equal("OtherAdjustmentsReservesPlus", rij.ResourceId);
        }
    }
}
