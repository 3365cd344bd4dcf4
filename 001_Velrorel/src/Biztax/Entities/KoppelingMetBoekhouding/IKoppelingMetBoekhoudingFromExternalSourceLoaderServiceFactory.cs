/*
 * Creates a loader service for a given IDossierVenb, which then imports external files.
 */
namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public interface IKoppelingMetBoekhoudingFromExternalSourceLoaderServiceFactory
    {
        IKoppelingMetBoekhoudingFromExternalSourceLoaderService Create(IDossierVenb dossierVenb);
    }
}
