/*
 * Contract for a tool-window screen that is given an IVerworpenUitgaven and a rubriek id through
 * Set, and exposes that object read-only.
 */
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte;

public interface IVerworpenUitgavenViewModel : IToolWindowContentScreen
{
    void Set(IVerworpenUitgaven verworpenUitgaven, int rubriekId);

    IVerworpenUitgaven VerworpenUitgaven { get; }
}
