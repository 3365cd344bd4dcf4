/*
 * Declares two void, parameterless commands that show helper screens.
 */
using Velrorel.Core.Domain.Biztax;
using Caliburn.Micro;

namespace Velrorel.Biztax.Services.Schermen
{
	public interface IHulpSchermenService
	{
		void ShowInstellingenView();

		void ShowOvernameIngevuldeBijlagen();
	}
}
