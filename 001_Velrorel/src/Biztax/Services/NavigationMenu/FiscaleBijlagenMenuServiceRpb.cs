/*
 * Builds the fiscal-attachments navigation tile with a single entry for attachment 274APT8. The
 * entry gets the form's base name, a translated title and two callbacks into the content service:
 * one returns its screen, the other reports whether it is filled in. The entry becomes the only
 * child of a parent item titled with the FiscaleBijlagen translation, and the view-model factory
 * wraps that parent for display.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Services;

namespace Velrorel.Biztax.Services.NavigationMenu
{
	public class FiscaleBijlagenMenuServiceRpb : IFiscaleBijlagenMenuService
	{
		private readonly IFiscaleBijlagenContentService _fiscaleBijlagenService;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

		/// <exception cref="ArgumentNullException">fiscaleBijlagenService</exception>
		public FiscaleBijlagenMenuServiceRpb(IFiscaleBijlagenContentService fiscaleBijlagenService, INavigationItemFactory navigationItemFactory, INavigationItemViewModelFactory navigationItemViewModelFactory)
		{
			// Only the content service is checked; the two factories are stored as given, so a
			// null factory only shows up as a NullReferenceException once GetNavigationTile runs.
			if(fiscaleBijlagenService == null)
				throw new ArgumentNullException("fiscaleBijlagenService");

			_fiscaleBijlagenService = fiscaleBijlagenService;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
		}

		[NotNull]
		public INavigationItemViewModel GetNavigationTile()
		{
			// The screen and filled-state calls are passed as lambdas, so this method never calls
			// the content service itself; the item holds them and decides when to run them.
			var fiscaleBijlagenNavigationItems = new List<INavigationItem>
			{
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte274APT8), MenuTranslations.Aangifte274APT8, () => _fiscaleBijlagenService.GetBijlageScreen274APT8(), () => _fiscaleBijlagenService.IsBijlage274APT8Ingevuld())
			};
			var fiscaleBijlagenMenu = _navigationItemFactory.Create(MenuTranslations.FiscaleBijlagen, MenuTranslations.FiscaleBijlagen, fiscaleBijlagenNavigationItems);

			var fiscaleBijlagenMenuViewModel = _navigationItemViewModelFactory.Create(fiscaleBijlagenMenu, NavigationChildItemDisplayStyle.FullNavigationWindowWithIngevuldIcon);
			return fiscaleBijlagenMenuViewModel;
		}
	}
}
