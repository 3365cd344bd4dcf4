/*
 * Builds the fiscal-attachments navigation tile with 27 entries, one per attachment form from
 * 275LF through Conventions, in the order they are written. Every entry is made the same way: the
 * form's base name from BiztaxAangifteNummer.GetBaseName, the matching MenuTranslations title, and
 * two lambdas into the content service that return the form's screen and tell whether it is filled
 * in. The entries become the children of one parent item titled FiscaleBijlagen, which the
 * view-model factory wraps with the FullNavigationWindowWithIngevuldIcon style. The 274APT8 entry
 * is identical to the single entry built by FiscaleBijlagenMenuServiceRpb.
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
	/// <summary>
	/// Keeps no state beyond its three injected dependencies, so each GetNavigationTile call builds
	/// an independent menu from scratch.
	/// </summary>
	public class FiscaleBijlagenMenuServiceVenb : IFiscaleBijlagenMenuService
	{
		/// <summary>
		/// Reached only through the lambdas in GetNavigationTile; it is the one dependency the
		/// constructor rejects when null.
		/// </summary>
		private readonly IFiscaleBijlagenContentService _fiscaleBijlagenService;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

		/// <exception cref="ArgumentNullException">fiscaleBijlagenService</exception>
		public FiscaleBijlagenMenuServiceVenb(IFiscaleBijlagenContentService fiscaleBijlagenService, INavigationItemFactory navigationItemFactory, INavigationItemViewModelFactory navigationItemViewModelFactory)
		{
			// Only this argument is checked; null factories are stored and fail with a
			// NullReferenceException on the first GetNavigationTile call.
			if(fiscaleBijlagenService == null)
				throw new ArgumentNullException("fiscaleBijlagenService");

			_fiscaleBijlagenService = fiscaleBijlagenService;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
		}

		/// <summary>
		/// The method returns the view-model factory's result unchanged, so this non-null promise
		/// rests entirely on INavigationItemViewModelFactory.Create.
		/// </summary>
		[NotNull]
		public INavigationItemViewModel GetNavigationTile()
		{
			// Each entry repeats one pattern whose four names must agree: the
			// BiztaxAangifteNummers member, the MenuTranslations member, and the GetBijlageScreenX
			// and IsBijlageXIngevuld methods. Spelling is not uniform: the enum member is
			// Aangifte204_3, while the translation is Aangifte2043 and the methods use 2043. A new
			// entry therefore has to follow each name exactly as it exists. The lambdas are not
			// invoked here, so building the list asks the content service nothing. A fresh list
			// with fresh items is built on every call.
			var fiscaleBijlagenNavigationItems = new List<INavigationItem>
			{
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275LF), MenuTranslations.Aangifte275LF, () => _fiscaleBijlagenService.GetBijlageScreen275LF(), () => _fiscaleBijlagenService.IsBijlage275LFIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte204_3), MenuTranslations.Aangifte2043, () => _fiscaleBijlagenService.GetBijlageScreen2043(), () => _fiscaleBijlagenService.IsBijlage2043Ingevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275A), MenuTranslations.Aangifte275A, () => _fiscaleBijlagenService.GetBijlageScreen275A(), () => _fiscaleBijlagenService.IsBijlage275AIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275B), MenuTranslations.Aangifte275B, () => _fiscaleBijlagenService.GetBijlageScreen275B(), () => _fiscaleBijlagenService.IsBijlage275BIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275K), MenuTranslations.Aangifte275K, () => _fiscaleBijlagenService.GetBijlageScreen275K(), () => _fiscaleBijlagenService.IsBijlage275KIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276K), MenuTranslations.Aangifte276K, () => _fiscaleBijlagenService.GetBijlageScreen276K(), () => _fiscaleBijlagenService.IsBijlage276KIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276N), MenuTranslations.Aangifte276N, () => _fiscaleBijlagenService.GetBijlageScreen276N(), () => _fiscaleBijlagenService.IsBijlage276NIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276P), MenuTranslations.Aangifte276P, () => _fiscaleBijlagenService.GetBijlageScreen276P(), () => _fiscaleBijlagenService.IsBijlage276PIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275SE), MenuTranslations.Aangifte275SE, () => _fiscaleBijlagenService.GetBijlageScreen275SE(), () => _fiscaleBijlagenService.IsBijlage275SEIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275C), MenuTranslations.Aangifte275C, () => _fiscaleBijlagenService.GetBijlageScreen275C(), () => _fiscaleBijlagenService.IsBijlage275CIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275F), MenuTranslations.Aangifte275F, () => _fiscaleBijlagenService.GetBijlageScreen275F(), () => _fiscaleBijlagenService.IsBijlage275FIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275P), MenuTranslations.Aangifte275P, () => _fiscaleBijlagenService.GetBijlageScreen275P(), () => _fiscaleBijlagenService.IsBijlage275PIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275R), MenuTranslations.Aangifte275R, () => _fiscaleBijlagenService.GetBijlageScreen275R(), () => _fiscaleBijlagenService.IsBijlage275RIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275U), MenuTranslations.Aangifte275U, () => _fiscaleBijlagenService.GetBijlageScreen275U(), () => _fiscaleBijlagenService.IsBijlage275UIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275W), MenuTranslations.Aangifte275W, () => _fiscaleBijlagenService.GetBijlageScreen275W(), () => _fiscaleBijlagenService.IsBijlage275WIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276T), MenuTranslations.Aangifte276T, () => _fiscaleBijlagenService.GetBijlageScreen276T(), () => _fiscaleBijlagenService.IsBijlage276TIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W1), MenuTranslations.Aangifte276W1, () => _fiscaleBijlagenService.GetBijlageScreen276W1(), () => _fiscaleBijlagenService.IsBijlage276W1Ingevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W2), MenuTranslations.Aangifte276W2, () => _fiscaleBijlagenService.GetBijlageScreen276W2(), () => _fiscaleBijlagenService.IsBijlage276W2Ingevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W3), MenuTranslations.Aangifte276W3, () => _fiscaleBijlagenService.GetBijlageScreen276W3(), () => _fiscaleBijlagenService.IsBijlage276W3Ingevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W4), MenuTranslations.Aangifte276W4, () => _fiscaleBijlagenService.GetBijlageScreen276W4(), () => _fiscaleBijlagenService.IsBijlage276W4Ingevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275Inno), MenuTranslations.Aangifte275Inno, () => _fiscaleBijlagenService.GetBijlageScreen275Inno(), () => _fiscaleBijlagenService.IsBijlage275InnoIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte328K), MenuTranslations.Aangifte328K, () => _fiscaleBijlagenService.GetBijlageScreen328K(), () => _fiscaleBijlagenService.IsBijlage328KIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte328L), MenuTranslations.Aangifte328L, () => _fiscaleBijlagenService.GetBijlageScreen328L(), () => _fiscaleBijlagenService.IsBijlage328LIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275COV), MenuTranslations.Aangifte275COV, () => _fiscaleBijlagenService.GetBijlageScreen275COV(), () => _fiscaleBijlagenService.IsBijlage275COVIngevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte274APT8), MenuTranslations.Aangifte274APT8, () => _fiscaleBijlagenService.GetBijlageScreen274APT8(), () => _fiscaleBijlagenService.IsBijlage274APT8Ingevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte274APT9), MenuTranslations.Aangifte274APT9, () => _fiscaleBijlagenService.GetBijlageScreen274APT9(), () => _fiscaleBijlagenService.IsBijlage274APT9Ingevuld()),
				_navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.AangifteConventions), MenuTranslations.AangifteConventions, () => _fiscaleBijlagenService.GetBijlageScreenConventions(), () => _fiscaleBijlagenService.IsBijlageConventionsIngevuld())
			};
			// Both text arguments use the same FiscaleBijlagen translation, and the child list is
			// handed over only after it is complete, so a new attachment is added by extending the
			// initializer above.
			var fiscaleBijlagenMenu = _navigationItemFactory.Create(MenuTranslations.FiscaleBijlagen, MenuTranslations.FiscaleBijlagen, fiscaleBijlagenNavigationItems);

			// Uses the same display style as the Rpb tile, so the two tiles differ only in their
			// child entries.
			var fiscaleBijlagenMenuViewModel = _navigationItemViewModelFactory.Create(fiscaleBijlagenMenu, NavigationChildItemDisplayStyle.FullNavigationWindowWithIngevuldIcon);
			return fiscaleBijlagenMenuViewModel;
		}
	}
}
