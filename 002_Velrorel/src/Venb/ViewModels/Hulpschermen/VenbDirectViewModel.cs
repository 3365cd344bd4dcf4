using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.Services;
using Velrorel.Venb.ViewModels.Hulpschermen.VenbDirect;

namespace Velrorel.Venb.ViewModels.Hulpschermen
{
    /// <summary>
    /// Host screen of the quick calculation: the input column (which carries the result column)
    /// and the buttons of VenbDirectButtons. The simulation itself is held by the service, which
    /// follows the current dossier.
    /// </summary>
    public class VenbDirectViewModel : ToolWindowContentScreen, IVenbDirectViewModel
    {
        private readonly IVenbDirectAangifteService _venbDirectAangifteService;
        private readonly IVenbDirectPintService _venbDirectPrintService;

        public IVenbDirectInputViewModel VenbDirectInputViewModel { get; private set; }

        public VenbDirectViewModel(IVenbDirectAangifteService venbDirectAangifteService,
            IVenbDirectInputViewModel venbDirectInputViewModel,
            IVenbDirectPintService venbDirectPrintService,
            ICurrentDossierContainer currentDossierContainer)
        {
            if (venbDirectAangifteService == null) throw new ArgumentNullException("venbDirectAangifteService");
            if (venbDirectInputViewModel == null) throw new ArgumentNullException("venbDirectInputViewModel");

            _venbDirectAangifteService = venbDirectAangifteService;
            _venbDirectPrintService = venbDirectPrintService;
            VenbDirectInputViewModel = venbDirectInputViewModel;

            // Open is only possible while the dossier holds a simulation.
            venbDirectAangifteService.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "CanLoad")
                    NotifyOfPropertyChange(() => CanOpenSimulatie);
            };

            // The service follows the dossier: a dossier that was already open when this screen
            // was made is handed over at once, later ones through the event.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierVenb)args.NewDossier);
            if (currentDossierContainer.Dossier != null)
                Handle((IDossierVenb)currentDossierContainer.Dossier);
        }

        public void Handle(IDossierVenb dossier)
        {
            _venbDirectAangifteService.Set(dossier);
        }

        public bool CanOpenSimulatie
        {
            get { return _venbDirectAangifteService.CanLoad; }
        }

        public void NieuweSimulatie()
        {
            _venbDirectAangifteService.New();
        }

        public void OpenSimulatie()
        {
            _venbDirectAangifteService.LoadFromDossier();
        }

        public void SimulatieOpslaan()
        {
            _venbDirectAangifteService.SaveToDossier();
        }

        public void SimulatieOvernemen()
        {
            _venbDirectAangifteService.OvernameWaardesAangifte();
        }

        public void Afdrukken()
        {
            _venbDirectPrintService.PrintVenbDirectAsStandAlone(_venbDirectAangifteService.AangifteVenbDirect);
        }
    }
}
