/*
 * Caliburn.Micro screen that composes five child view models, one per FiscaleGegevensOnderneming
 * section; all five are get-only, so callers cannot replace them.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    public interface IFiscaleGegevensOndernemingViewModel : IScreen
    {
        IInlichtingenHuidigBoekjaarViewModel InlichtingenHuidigBoekjaar { get; }

        IInlichtingenOprichtingViewModel InlichtingenOprichting { get; }

        IVoorafbetalingenViewModel Voorafbetalingen { get; }
        
        IBelastbareGrondslagViewModel BelastbareGrondslag { get; }

        IBelastingTeBetalenViewModel BelastingTeBetalen { get; }
    }
}
