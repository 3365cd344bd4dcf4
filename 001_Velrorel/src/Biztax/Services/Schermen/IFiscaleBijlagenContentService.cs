/*
 * Declares how to get the Bijlage screens as IToolWindowContentScreen instances, with twenty-seven
 * parameterless getters, one per kind. A matching Is...Ingevuld bool query exists for each of the
 * same twenty-seven kinds, listed in the same order. A further getter selects a screen by a
 * BiztaxAangifteNummers value. Callers can therefore fetch a screen either through a fixed method
 * or through an enum value. They can query a kind's Ingevuld state without asking for its screen.
 * The interface holds no state and requires no call order.
 */
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.Services.Schermen
{
	public interface IFiscaleBijlagenContentService
	{
		/// <summary>
		/// The getters and the Is...Ingevuld queries below are paired one to one. When adding a
		/// kind, add both members so the two lists stay aligned.
		/// </summary>
		IToolWindowContentScreen GetBijlageScreen275LF();
		IToolWindowContentScreen GetBijlageScreen275A();
		IToolWindowContentScreen GetBijlageScreen275Inno();
		IToolWindowContentScreen GetBijlageScreen2043();
		IToolWindowContentScreen GetBijlageScreen275B();
		IToolWindowContentScreen GetBijlageScreen275K();
		IToolWindowContentScreen GetBijlageScreen276K();
		IToolWindowContentScreen GetBijlageScreen276N();
		IToolWindowContentScreen GetBijlageScreen276P();
		IToolWindowContentScreen GetBijlageScreen275F();
		IToolWindowContentScreen GetBijlageScreen328K();
		IToolWindowContentScreen GetBijlageScreen328L();
		IToolWindowContentScreen GetBijlageScreen276W3();
		IToolWindowContentScreen GetBijlageScreen276W4();
		IToolWindowContentScreen GetBijlageScreen276W1();
		IToolWindowContentScreen GetBijlageScreen276W2();
		IToolWindowContentScreen GetBijlageScreen275P();
		IToolWindowContentScreen GetBijlageScreen275C();
		IToolWindowContentScreen GetBijlageScreen275W();
		IToolWindowContentScreen GetBijlageScreen276T();
		IToolWindowContentScreen GetBijlageScreen275R();
		IToolWindowContentScreen GetBijlageScreen275U();
		IToolWindowContentScreen GetBijlageScreen275COV();
		IToolWindowContentScreen GetBijlageScreen274APT8();
		IToolWindowContentScreen GetBijlageScreen274APT9();
		IToolWindowContentScreen GetBijlageScreenConventions();
		IToolWindowContentScreen GetBijlageScreen275SE();

		/// <summary>
		/// Only a bool is returned. Nothing in the contract says whether the screen must be built
		/// to answer.
		/// </summary>
		bool IsBijlage275LFIngevuld();

		bool IsBijlage275AIngevuld();

		bool IsBijlage275InnoIngevuld();

		bool IsBijlage2043Ingevuld();

		bool IsBijlage275BIngevuld();

		bool IsBijlage275KIngevuld();

		bool IsBijlage276KIngevuld();

		bool IsBijlage276NIngevuld();

		bool IsBijlage276PIngevuld();

		bool IsBijlage275FIngevuld();

		bool IsBijlage328KIngevuld();

		bool IsBijlage328LIngevuld();

		bool IsBijlage276W3Ingevuld();

		bool IsBijlage276W4Ingevuld();

		bool IsBijlage276W1Ingevuld();

		bool IsBijlage276W2Ingevuld();

		bool IsBijlage275PIngevuld();

		bool IsBijlage275CIngevuld();

		bool IsBijlage275WIngevuld();

		bool IsBijlage276TIngevuld();

		bool IsBijlage275RIngevuld();

		bool IsBijlage275UIngevuld();

		bool IsBijlage275COVIngevuld();

		bool IsBijlage274APT8Ingevuld();

		bool IsBijlage274APT9Ingevuld();

		bool IsBijlageConventionsIngevuld();

		bool IsBijlage275SEIngevuld();

		/// <summary>
		/// Dispatches on an enum value. The contract does not fix the result for a value that has
		/// no dedicated getter.
		/// </summary>
		IToolWindowContentScreen GetBijlageScreen(BiztaxAangifteNummers aangifteNummer);
	}
}
