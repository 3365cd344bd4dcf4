using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Factories;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.DossierContainer;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Rpb.Factories;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Factories;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J1 + J3 + J2: a new dossier with a rubriek filled in, saved through the loader that its
    /// DossierManager*Factory wires into a container and loaded again, gives back the values.
    /// </summary>
    public class DossierRoundTripTests
    {
        [Fact]
        public void Rpb()
        {
            var dossier = new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory());
            dossier.DossierInfoVennootschap.DossierNaam = "Vzw De Test";
            dossier.HoofdAangifte.Rubrieken.Set(5340, 1234.5);
            var loader = new DossierManagerRpbFactory(null, null).CreateDossierLoader();
            var container = new InMemoryDossierContainer();

            loader.Save(container, dossier);
            var geladen = loader.Load(container);

            Assert.NotNull(loader.GetVersion(container));
            Assert.Equal(1234.5, geladen.HoofdAangifte.Rubrieken.Get(5340));
            Assert.Equal("Vzw De Test", geladen.DossierInfoVennootschap.DossierNaam);
        }

        [Fact]
        public void BniVen()
        {
            var dossier = new DossierBniVen(Berekeningsprotocol.HervormingVenbVanaf2019, new BniVenFactory());
            dossier.DossierInfoVennootschap.DossierNaam = "Foreign Test Ltd";
            dossier.HoofdAangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.PrepaymentFirstQuarter_D, 12500d);
            var loader = new DossierManagerBniVenFactory(null, null).CreateDossierLoader();
            var container = new InMemoryDossierContainer();

            loader.Save(container, dossier);
            var geladen = loader.Load(container);

            Assert.Equal(12500d, geladen.HoofdAangifte.Rubrieken.Get((int)AangifteBniVenTaxonomie.PrepaymentFirstQuarter_D));
            Assert.Equal("Foreign Test Ltd", geladen.DossierInfoVennootschap.DossierNaam);
        }

        [Fact]
        public void Venb()
        {
            var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            dossier.DossierInfoVennootschap.DossierNaam = "Test NV";
            dossier.HoofdAangifte.Rubrieken.Set((int)AangifteVenbTaxonomie.PrepaymentFirstQuarter_D, 12500d);
            dossier.GetBijlage<Bijlage275F>(BiztaxAangifteNummers.Aangifte275F).Table1.Rows.AddNew().Betaling = 250.5;
            var loader = new DossierManagerVenbFactory(null, null, null).CreateDossierLoader();
            var container = new InMemoryDossierContainer();

            loader.Save(container, dossier);
            var geladen = loader.Load(container);

            Assert.Equal(12500d, geladen.HoofdAangifte.Rubrieken.Get((int)AangifteVenbTaxonomie.PrepaymentFirstQuarter_D));
            Assert.Equal("Test NV", geladen.DossierInfoVennootschap.DossierNaam);
            var bijlage = geladen.GetBijlage<Bijlage275F>(BiztaxAangifteNummers.Aangifte275F);
            Assert.Equal(250.5, bijlage.Table1.Rows[0].Betaling);
            Assert.Equal(250.5, bijlage.Rubriek100054.Value);
        }
    }
}
