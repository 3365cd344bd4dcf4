/*
 * Every edit works on a clone of the expenses. Set must run before anything else: it clones the
 * expenses, makes sure the rubriek exists, and hooks each expense so that any change to it
 * re-announces Totaal. Uitgaven and Totaal are not stored; each read asks the clone again. That is
 * why Set, Toevoegen and Verwijderen announce both after they change the list.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte
{
    /// <summary>
    /// Detail screen of the disallowed expenses (verworpen uitgaven) behind one rubriek of the
    /// main return. It edits a copy of the dossier's expenses: the caller takes VerworpenUitgaven
    /// over when the screen closes with Ok, and Annuleren leaves the dossier as it was.
    /// </summary>
    public class VerworpenUitgavenViewModel : ToolWindowContentScreen, IVerworpenUitgavenViewModel
    {
        private IVerworpenUitgave _selectedUitgave;

        public IVerworpenUitgaven VerworpenUitgaven { get; private set; }

        public int RubriekId { get; private set; }

        public IList<IVerworpenUitgave> Uitgaven
        {
            // Before Set there is no clone, so this returns null and Totaal gives 0.
            get { return VerworpenUitgaven == null ? null : VerworpenUitgaven.GetVerworpenUitgaven(RubriekId); }
        }

        public IVerworpenUitgave SelectedUitgave
        {
            get { return _selectedUitgave; }
            set
            {
                if (Equals(value, _selectedUitgave)) return;
                _selectedUitgave = value;
                NotifyOfPropertyChange(() => SelectedUitgave);
            }
        }

        public double Totaal
        {
            get { return VerworpenUitgaven == null ? 0d : VerworpenUitgaven.GetTotal(RubriekId); }
        }

        public void Set(IVerworpenUitgaven verworpenUitgaven, int rubriekId)
        {
            // A second call to Set starts again from a fresh clone, so edits made since the last
            // Set are dropped.
            VerworpenUitgaven = verworpenUitgaven.Clone();
            RubriekId = rubriekId;
            // An empty rubriek is added to the clone so that its expenses can be read below, even
            // when the dossier had none for it.
            if (!VerworpenUitgaven.HasRubriek(rubriekId))
                VerworpenUitgaven.AddRubriek(rubriekId);
            foreach (var uitgave in Uitgaven)
                VolgTotaal(uitgave);
            // Any selection from an earlier Set belongs to the previous clone, so it is cleared.
            SelectedUitgave = null;
            NotifyOfPropertyChange(() => Uitgaven);
            NotifyOfPropertyChange(() => Totaal);
        }

        public void Toevoegen()
        {
            var uitgave = VerworpenUitgaven.CreateVerworpenUitgaveFor(RubriekId);
            // A new expense needs the same hook as the ones from Set; otherwise editing it would
            // not refresh Totaal.
            VolgTotaal(uitgave);
            SelectedUitgave = uitgave;
            NotifyOfPropertyChange(() => Uitgaven);
            NotifyOfPropertyChange(() => Totaal);
        }

        public void Verwijderen()
        {
            if (SelectedUitgave == null) return;
            Uitgaven.Remove(SelectedUitgave);
            // With the selection cleared, a second Verwijderen does nothing until another expense
            // is chosen.
            SelectedUitgave = null;
            NotifyOfPropertyChange(() => Uitgaven);
            NotifyOfPropertyChange(() => Totaal);
        }

        private void VolgTotaal(IVerworpenUitgave uitgave)
        {
            // An edited amount or percentage changes the rubriek's total.
            uitgave.PropertyChanged += (sender, args) => NotifyOfPropertyChange(() => Totaal);
        }

        public void Ok()
        {
            TryClose(true);
        }

        public void Annuleren()
        {
            TryClose(false);
        }
    }
}
