/*
 * Shows rubriek 2754 of the current dossier's main aangifte as one rubriek view model, and
 * rebuilds it each time the dossier container reports a new dossier.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using System;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    public class BelastbareGrondslagBniVenViewModel : Screen, IBelastbareGrondslagViewModel
    {
        private readonly RubriekViewModelCreaterService _rubriekVmFactory;

        public IRubriekViewModel Rubriek2754 { get; private set; }

        public BelastbareGrondslagBniVenViewModel(RubriekViewModelCreaterService rubriekVmFactory, ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException(nameof(currentDossierContainer));

            _rubriekVmFactory = rubriekVmFactory ?? throw new ArgumentNullException(nameof(rubriekVmFactory));

            // Handle runs on every dossier change, and Rubriek2754 stays null until the first one.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle(args.NewDossier);
        }

        public void Handle(IDossierBiztaxModule dossier)
        {
            var hoofdAangifte = dossier.HoofdAangifte;

            // The existing view model, which is null on the first call, goes to CreateOrUpdate
            // together with the new dossier's rubriek.
            Rubriek2754 = _rubriekVmFactory.CreateOrUpdate(Rubriek2754, hoofdAangifte.Rubrieken.GetRubriek<bool>(2754));
            // The private auto-property raises no event of its own, so bindings refresh only
            // through this call.
            NotifyOfPropertyChange(nameof(Rubriek2754));
        }
    }
}
