/*
 * Bundles three settable factories, so one object can create the three Andere reserves helper
 * screens that are defined as separate interfaces.
 */
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte;

public interface IAndereReservesHulpschermenFactoryProxy
{
    IFactory<IAndereAanpassingenInMeerReservesViewModel> AndereAanpassingenInMeerReservesVmFactory { get; set; }
    IFactory<IAndereBelastbareReservesViewModel> AndereBelastbareReservesVmFactory { get; set; }
    IFactory<IAndereInDeBalansVermeldeReservesViewModel> AndereInBalansVermeldeReservesVmFactory { get; set; }
}
