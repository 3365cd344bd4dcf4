/*
 * Works like the single-rubriek variant but for rubrieken 1754 and 1753. Each dossier change from
 * the container goes through Handle, which creates or updates both view models and then notifies
 * the view.
 */
using System;
using Caliburn.Micro;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    public class BelastbareGrondslagViewModel : Screen, IBelastbareGrondslagViewModel
    {
        private readonly RubriekViewModelCreaterService _rubriekVmFactory;

        public IRubriekViewModel Rubriek1754 { get; private set; }
        public IRubriekViewModel Rubriek1753 { get; private set; }

        public BelastbareGrondslagViewModel(RubriekViewModelCreaterService rubriekVmFactory, ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException(nameof(currentDossierContainer));
            
            _rubriekVmFactory = rubriekVmFactory ?? throw new ArgumentNullException(nameof(rubriekVmFactory));

            currentDossierContainer.OnDossierChanged += (sender, args) => Handle(args.NewDossier);
        }
        
        /// <summary>
        /// The dossier and its HoofdAangifte are dereferenced without checks, so a null dossier
        /// throws a NullReferenceException.
        /// </summary>
        public void Handle(IDossierBiztaxModule dossier)
        {
            var hoofdAangifte = dossier.HoofdAangifte;

            // Both properties are assigned before either notification fires, so when the view
            // re-reads them they both already belong to the new dossier.
            Rubriek1754 = _rubriekVmFactory.CreateOrUpdate(Rubriek1754, hoofdAangifte.Rubrieken.GetRubriek<bool>(1754));
            Rubriek1753 = _rubriekVmFactory.CreateOrUpdate(Rubriek1753, hoofdAangifte.Rubrieken.GetRubriek<bool>(1753));
            NotifyOfPropertyChange(nameof(Rubriek1754));
            NotifyOfPropertyChange(nameof(Rubriek1753));
        }
    }
}
