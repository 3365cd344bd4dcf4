/*
 * Declares two void commands: one shows the dossier gegevens screen, the other the berekening
 * screen.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels
{
	public interface IHoofdschermViewModel
	{
		void ShowDossierGegevensScreen();

		void ShowBerekeningScreen();
	}
}
