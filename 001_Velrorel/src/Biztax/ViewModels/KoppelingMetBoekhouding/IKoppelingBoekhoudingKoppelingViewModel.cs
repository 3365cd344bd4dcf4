/*
 * Caliburn.Micro screen that Set fills with the unlinked GrootboekRekening collection, the rubriek
 * ids and a function that returns the accounts of one rubriek id; KoppelEvent and OntkoppelEvent
 * pass KoppelOfOntkoppelEventArgs to subscribers.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;

public interface IKoppelingBoekhoudingKoppelingViewModel : IScreen
{
    void Set(ObservableCollection<GrootboekRekening> ongekoppeldeRekeningen, IEnumerable<int> rubrieken,
        Func<int, ObservableCollection<GrootboekRekening>> getGrootboekRekeningenForRubriek);

    event EventHandler<KoppelOfOntkoppelEventArgs> KoppelEvent;
    event EventHandler<KoppelOfOntkoppelEventArgs> OntkoppelEvent;
}
