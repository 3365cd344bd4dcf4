/*
 * Hands out Biztax screens: aanmaken, a group variant typed only as IScreen, document inlichtingen
 * and onvolledige informatie. HasErrorsOrWarnings is a separate bool query.
 */
using Velrorel.Biztax.ViewModels.Biztax;
using Caliburn.Micro;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
	public interface IBiztaxSchermenContentService
	{
		IBiztaxAanmakenViewModel GetBiztaxAanmakenScreen();

		IScreen GetBiztaxAanmakenInGroepScreen();

		IBiztaxContactPersoonViewModel GetBiztaxDocumentInlichtingenScreen();

		bool HasErrorsOrWarnings();

		IBiztaxOnvolledigeInformatieViewModel GetBiztaxOnvolledigeInformatieViewModel();
	}
}
