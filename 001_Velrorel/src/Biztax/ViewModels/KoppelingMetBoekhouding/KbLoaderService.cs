/*
 * Loads ledger accounts from a bookkeeping file and links them to a tax return's bookkeeping link.
 * The public entry point first points the shared return service at the given link, then reads the
 * file. It asks the user in a modal dialog whether to merge into the existing link or replace it,
 * applies the choice and refreshes the return. Failures during merge or replace are shown in an
 * error dialog. Both dialogs reuse one injected tool window.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Caliburn.Micro;

using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Dialogs.ViewModels;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding
{
	public class KbLoaderService
	{
		private readonly IVelrorelToolWindowViewModel _toolWindowVm;
		private readonly IWindowManager _windowManager;
		private readonly IAangifteWithKoppelingMetBoekhoudingService _aangifteWithKoppelingMetBoekhoudingService;
		private readonly IMessageBoxDialogs _msgBoxDialogs;

		/// <summary>
		/// Created once in the constructor; it picks a loader for each file name passed to
		/// LoadFileContents.
		/// </summary>
		private GrootboekRekeningFromFileLoaderFactory _grootboekRekeningFromFileLoaderFactory;
		public KbLoaderService(IVelrorelToolWindowViewModel toolWindowVm, IWindowManager windowManager, IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService, IMessageBoxDialogs msgBoxDialogs)
		{
			_toolWindowVm = toolWindowVm;
			_windowManager = windowManager;
			_aangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
			_msgBoxDialogs = msgBoxDialogs;
			_grootboekRekeningFromFileLoaderFactory = new GrootboekRekeningFromFileLoaderFactory(_msgBoxDialogs);
		}

		/// <summary>
		/// Synchronisatieprocedure als de KoppelingMetBoekhoudingMethode boekhoudbestand is.
		/// </summary>
		public void SyncMetBoekhoudbestand(IKoppelingMetBoekhouding koppelingMetBoekhouding, string fileName)
		{
			// The return service must hold this link and a fresh disallowed-expenses service
			// before syncing, because ApplyChanges updates the return through that service.
			_aangifteWithKoppelingMetBoekhoudingService.KoppelingMetBoekhouding = koppelingMetBoekhouding;
			_aangifteWithKoppelingMetBoekhoudingService.VerworpenUitgavenWithKoppelingMetBoekhoudingService =
				new VerworpenUitgavenWithKoppelingBoekhoudingService(koppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan);

			// Passes the user prompt as the merge-or-replace decision and the error dialog as the
			// error handler. SyncWithFile can also be called directly with other delegates.
			SyncWithFile(koppelingMetBoekhouding, fileName, () => CanSyncKoppeling(fileName), OnError);
		}

		/// <summary>
		/// Stelt de vraag aan de gebruiker, indien koppeling al aanwezig is of we de koppeling moeten overschrijven of synchroniseren.
		/// </summary>
		private bool CanSyncKoppeling(string filename)
		{
			// Stays false if the dialog closes without a result, so cancelling leads to a full
			// replace (Load) rather than a merge.
			var canSyncKoppeling = false;
			var vm = new KoppelingBoekhoudingReedsGebeurdDialogViewModel()
			{
				IsBoekhoudbestandUpdate = true,
				Filename = filename
			};

			// The dialog reports its answer through its closing event, not through a return value.
			vm.OnToolWindowTryClosing += (sender, args) =>
				{
					if (args.Result != null)
						canSyncKoppeling = args.Result.Value;
				};

			// ShowDialog is modal, so the flag has been set by the time the next line reads it.
			this.ShowDialog(Messages.KoppelingBoekhoudingCaption, vm, 420);

			return canSyncKoppeling;
		}
		public void SyncWithFile(IKoppelingMetBoekhouding koppelingMetBoekhouding, string filename, Func<bool> syncKoppeling, Action<string, string> onError)
		{
			// A null, empty or missing file name does nothing: no prompt, no error dialog and no
			// refresh.
			if (!string.IsNullOrEmpty(filename) && File.Exists(filename))
			{
				// Loading runs outside ImportOrSyncNewKoppelingMetBoekhouding's try block, so
				// exceptions from the loader reach the caller instead of onError.
				IList<GrootboekRekening> grootboekRekeningen = LoadFileContents(filename);
				ImportOrSyncNewKoppelingMetBoekhouding(koppelingMetBoekhouding, grootboekRekeningen, syncKoppeling, onError);
			}
		}
		public void ImportOrSyncNewKoppelingMetBoekhouding(IKoppelingMetBoekhouding koppelingMetBoekhouding, IList<GrootboekRekening> rekeningen, Func<bool> syncKoppeling, Action<string, string> onError)
		{
			try
			{
				// The decision delegate runs only after the file has been read, so the user is
				// asked only when there are accounts to apply.
				if (syncKoppeling())
				{
					//We werken nu bestaande koppelingMetBoekhouding in plaats van ze te overschrijven.
					koppelingMetBoekhouding.Sync(rekeningen);
				}
				else // Als lokale koppelingMetBoekhouding overschreven dient te worden
				{
					koppelingMetBoekhouding.Load(rekeningen);
				}
				// Runs only after Sync or Load succeeded; if either throws, the return is not
				// refreshed.
				ApplyChanges();
			}
			catch (Exception ex)
			{
				// onError gets the outer message and the inner exception's message, or an empty
				// string when there is no inner exception.
				onError(ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty);
			}
		}

		public IList<GrootboekRekening> LoadFileContents(string filename)
		{
			if (filename == null) throw new ArgumentNullException(nameof(filename));

			// The factory chooses the loader from the file name, and the same name is then passed
			// to that loader to read.
			IGrootboekRekeningFromFileLoader loader = _grootboekRekeningFromFileLoaderFactory.Create(filename);
			return loader.Load(filename);
		}
		private void OnError(string msg, string innermsg)
		{
			var vm = new SyncBoekhoudingMisluktErrorDialogViewModel();
			// Both messages are joined with a blank line between them. When there is no inner
			// message, the text ends in two newlines.
			vm.Set(msg + "\n\n" + innermsg);
			this.ShowDialog(Messages.ExcSyncBoekhoudingCaption, vm, 500);
		}

		public void ApplyChanges()
		{
			_aangifteWithKoppelingMetBoekhoudingService.UpdateAangifteWhileKoppelingIsActive();
		}
		/// <summary>
		/// Every dialog replaces the title and content of the same tool window before showing it.
		/// Height is fixed at 250, and width varies by caller: 420 for the question, 500 for the
		/// error.
		/// </summary>
		private void ShowDialog(string title, IToolWindowContentScreen screen, int width)
		{
			this._toolWindowVm.Set(title, screen);
			this._windowManager.ShowDialog(this._toolWindowVm, null, new Dictionary<string, object>()
				{
					{ "ResizeMode", System.Windows.ResizeMode.NoResize },
					{ "ShowMaxRestoreButton", true },
					{ "Width", width },
					{ "Height", 250 },
					{ "WindowStartupLocation", System.Windows.WindowStartupLocation.CenterOwner}
				});
		}
	}
}
