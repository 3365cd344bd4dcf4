/*
 * A screen exposing its aangifte document view model through a read-only property.
 */
using Velrorel.Biztax.ViewModels.Aangifte;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels
{
    public interface IHoofdaangifteViewModel : IScreen
    {
        IAangifteDocumentViewModel AangifteDocumentViewModel { get; }
    }
}
