/*
 * Carries the section id and ledger account of one link or unlink raised by KoppelingPlan; both
 * are fixed at construction.
 */
using System;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public class SelectedGrootBoekRekeningChangedEvent : EventArgs
    {
        public int RubriekId { get; private set; }
        public GrootboekRekening GrootboekRekening { get; private set; }

        public SelectedGrootBoekRekeningChangedEvent(int rubriekId, GrootboekRekening grootboekRekening)
        {
            RubriekId = rubriekId;
            GrootboekRekening = grootboekRekening;
        }
    }
}
