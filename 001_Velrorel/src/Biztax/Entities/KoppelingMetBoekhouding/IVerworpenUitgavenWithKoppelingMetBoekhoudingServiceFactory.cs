/*
 * Creates the VerworpenUitgaven copy service for a given IKoppelingMetBoekhoudingPlanVenb.
 */
namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public interface IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory
    {
        IVerworpenUitgavenWithKoppelingMetBoekhoudingService Create(IKoppelingMetBoekhoudingPlanVenb koppelingMetBoekhoudingPlanVenb);
    }
}
