/*
 * Contract for a tool-window screen that shows GrootboekRekening lists grouped by rubriek id,
 * together with a service that provides the rubrieken.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte;

public interface IVerworpenUitgavenBoekhoudingViewModel : IToolWindowContentScreen
{
    void Set(IDictionary<int, BindingList<GrootboekRekening>> verworpenUitgaven, IVerworpenUitgavenRubriekenProviderService rubriekenProviderService, int rubriekId);

    int CurrentRubriekId { get; set; } 

    /// <summary>
    /// Keyed by rubriek id; each BindingList raises ListChanged, so bound views follow additions
    /// and removals.
    /// </summary>
    IDictionary<int, BindingList<GrootboekRekening>> VerworpenUitgaven { get; set; } 
}
