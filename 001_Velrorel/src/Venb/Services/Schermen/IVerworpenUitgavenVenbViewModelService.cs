/*
 * Shows one of two disallowed-expenses screens for the given rubriek.
 */
namespace Velrorel.Venb.Services.Schermen
{
    public interface IVerworpenUitgavenVenbViewModelService
    {
        void ShowVerworpenUitgavenOfVerworpenUitgavenViaKoppelingMetBoekhoudingScherm(int rubriekId);
    }
}
