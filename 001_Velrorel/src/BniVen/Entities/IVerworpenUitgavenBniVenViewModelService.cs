/*
 * Opens the VerworpenUitgaven screen for a rubriek id; the method carries a Count attribute with
 * the key vu_detail.
 */
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes;

namespace Velrorel.BniVen.Entities;

public interface IVerworpenUitgavenBniVenViewModelService
{
    [Count("vu_detail")]
    void ShowVerworpenUitgavenScherm(int rubriekId);
}
