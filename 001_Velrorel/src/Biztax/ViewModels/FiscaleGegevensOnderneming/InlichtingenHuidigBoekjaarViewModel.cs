/*
 * Keeps two date controls for the start and end of the book year in step with the current dossier,
 * and derives a text explaining the calculation protocol from the start date. The constructor
 * creates both controls once. Each dossier change then calls Handle, which points the controls at
 * rubrieken 495 and 496, subscribes to value changes of 495 and refreshes the text at once.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using System;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.Hulpschermen;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    public class InlichtingenHuidigBoekjaarViewModel : Screen, IInlichtingenHuidigBoekjaarViewModel
    {
        public IFactory<IRubriekDateControlViewModel> RubriekDateControlViewModelFactory { get; set; }
        public IRubriekDateControlViewModel BeginDatumBoekjaar { get; set; }
        public IRubriekDateControlViewModel EindDatumBoekjaar { get; set; }

        private string _uitlegActiefBerekeningsprotocol;
        public string UitlegActiefBerekeningsprotocol
        {
            get => _uitlegActiefBerekeningsprotocol;
            private set
            {
                // The equality check makes PropertyChanged fire only when the chosen text really
                // differs.
                if (value == _uitlegActiefBerekeningsprotocol) return;
                _uitlegActiefBerekeningsprotocol = value;
                NotifyOfPropertyChange(() => UitlegActiefBerekeningsprotocol);
            }
        }

        public InlichtingenHuidigBoekjaarViewModel(
        IFactory<IRubriekDateControlViewModel> rubriekDateControlViewModelFactory,
        ICurrentDossierContainer currentDossierContainer)
        {
            if (rubriekDateControlViewModelFactory == null) throw new ArgumentNullException(nameof(rubriekDateControlViewModelFactory));
            if (currentDossierContainer == null) throw new ArgumentNullException(nameof(currentDossierContainer));
            
            RubriekDateControlViewModelFactory = rubriekDateControlViewModelFactory;

            // The two controls are created once and reused for every dossier, and Handle only
            // calls Set on them.
            BeginDatumBoekjaar = RubriekDateControlViewModelFactory.Create();
            EindDatumBoekjaar = rubriekDateControlViewModelFactory.Create();

            currentDossierContainer.OnDossierChanged += (sender, args) => Handle(args.NewDossier);
        }

        public void Handle(IDossierBiztaxModule dossier)
        {
            var hoofdAangifte = dossier.HoofdAangifte;

            var beginDatum = hoofdAangifte.Rubrieken.GetRubriek(495);            
            // The handler reads the date through BeginDatumBoekjaar and not through the captured
            // rubriek, so it uses whichever rubriek the control holds when the value changes.
            beginDatum.OnValueChanged += (sender, args) => UpdateBerekeningsProtocolUitleg(BeginDatumBoekjaar.Rubriek.Value);
            
            BeginDatumBoekjaar.Set(beginDatum);
            EindDatumBoekjaar.Set(hoofdAangifte.Rubrieken.GetRubriek(496));

            // Called directly so that the text matches the new dossier's start date without
            // waiting for a value change.
            UpdateBerekeningsProtocolUitleg(BeginDatumBoekjaar.Rubriek.Value);
        }

        private void UpdateBerekeningsProtocolUitleg(DateTime begindatum)
        {
            // IsNieuwSysteem on the start date chooses between the two translated summaries.
            UitlegActiefBerekeningsprotocol = begindatum.IsNieuwSysteem() ? OvernameDossierDialogTranslations.BerekeningsprotocolNieuwSysteem2019Samenvatting : OvernameDossierDialogTranslations.BerekeningsprotocolOudsysteemSamenvatting;
        }
    }    
}
