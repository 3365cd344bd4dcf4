/*
 * Tool-window screen that exposes a read-only TaxwinOptions value.
 */
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Taxwin;

public interface IInfoOverTaxwinViewModel : IToolWindowContentScreen
{
    TaxwinOptions TaxwinOptions { get; }
}
