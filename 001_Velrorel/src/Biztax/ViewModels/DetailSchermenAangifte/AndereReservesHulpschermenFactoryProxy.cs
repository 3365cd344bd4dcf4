/*
 * Bundles the three view-model factories for the other-reserves screens into one object, so one
 * dependency can be injected instead of three. Each factory is stored as given, without null
 * checks, and can be swapped afterwards through its public setter.
 */
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte
{
    public class AndereReservesHulpschermenFactoryProxy : IAndereReservesHulpschermenFactoryProxy
    {
        public IFactory<IAndereAanpassingenInMeerReservesViewModel> AndereAanpassingenInMeerReservesVmFactory { get; set; }
        public IFactory<IAndereBelastbareReservesViewModel> AndereBelastbareReservesVmFactory { get; set; }
        public IFactory<IAndereInDeBalansVermeldeReservesViewModel> AndereInBalansVermeldeReservesVmFactory { get; set; }

        public AndereReservesHulpschermenFactoryProxy(
            IFactory<IAndereAanpassingenInMeerReservesViewModel> andereAanpassingenInMeerReservesVmFactory,
            IFactory<IAndereBelastbareReservesViewModel> andereBelastbareReservesVmFactory,
            IFactory<IAndereInDeBalansVermeldeReservesViewModel> andereInBalansVermeldeReservesVmFactory)
        {
            AndereAanpassingenInMeerReservesVmFactory = andereAanpassingenInMeerReservesVmFactory;
            AndereBelastbareReservesVmFactory = andereBelastbareReservesVmFactory;
            AndereInBalansVermeldeReservesVmFactory = andereInBalansVermeldeReservesVmFactory;
        }
    }
}
