using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Rpb.Factories;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J1 + J3 + J2 for Rpb: a new dossier with a rubriek filled in, saved through the loader that
    /// DossierManagerRpbFactory wires into a container and loaded again, gives back the value.
    /// </summary>
    public class RpbDossierSaveTests
    {
        [Fact]
        public void ANewDossierSavedIntoAContainerAndLoadedAgainGivesBackItsValues()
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
    }
}
