/*
 * Each call builds a new VerworpenUitgavenWithKoppelingBoekhoudingService tied to the plan it is
 * given, so callers never share one instance.
 */
namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public class VerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory : IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory
    {
        public IVerworpenUitgavenWithKoppelingMetBoekhoudingService Create(IKoppelingMetBoekhoudingPlanVenb koppelingMetBoekhoudingPlanVenb)
        {
            return new VerworpenUitgavenWithKoppelingBoekhoudingService(koppelingMetBoekhoudingPlanVenb);
        }
    }
}
