/*
 * Converts Exact Online balance entries into ledger accounts and loads them into the accounting
 * link passed to Import. If loading fails, the error is shown in a modal dialog. Import stores the
 * link in a field, builds the accounts, and calls the load step with OnError as its callback. It
 * then marks the link active and sets its file name whether or not the load succeeded.
 * ImportOrSyncNewKoppelingMetBoekhouding reads the stored field, so Import must set it first.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Dialogs.ViewModels;
using Velrorel.Core.WPF.Windows.ViewModels;
using Caliburn.Micro;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    public class KoppelingExactOnlineProefEnSaldiBalansMetKoppelingBoekhoudingService : IKoppelingExactOnlineProefEnSaldiBalansMetKoppelingBoekhoudingService
    {
        private readonly IVelrorelToolWindowViewModel _toolWindowVm;
        private readonly IWindowManager _windowManager;
        private IKoppelingMetBoekhouding _koppelingMetBoekhouding;

        public KoppelingExactOnlineProefEnSaldiBalansMetKoppelingBoekhoudingService(IVelrorelToolWindowViewModel toolWindowVm, IWindowManager windowManager)
        {
            _toolWindowVm = toolWindowVm;
            _windowManager = windowManager;
        }

        public void Import(IKoppelingMetBoekhouding koppelingMetBoekhouding, IEnumerable<ExactOnlineBalansEntry> balansEntries)
        {
            _koppelingMetBoekhouding = koppelingMetBoekhouding;
            // Conversion runs outside the try block, so an exception from GrootboekRekening.From
            // propagates from Import instead of opening the dialog.
            ImportOrSyncNewKoppelingMetBoekhouding(CreateGrootboekRekeningen(balansEntries), OnError);

            _koppelingMetBoekhouding.IsActive = true;
            _koppelingMetBoekhouding.Filename = "Exact Online";
        }

        /// <summary>
        /// Joins the messages with a blank line between them: "A" and "" give "A\n\n".
        /// </summary>
        private void OnError(string msg, string innermsg)
        {
            var screen = new SyncBoekhoudingMisluktErrorDialogViewModel();
            screen.Set(msg + "\n\n" + innermsg);

            ShowDialog(Messages.ExcSyncBoekhoudingCaption, screen, 500);
        }

        public void ImportOrSyncNewKoppelingMetBoekhouding(IList<GrootboekRekening> rekeningen, Action<string, string> onError)
        {
            try
            {
                _koppelingMetBoekhouding.Load(rekeningen);
            }
            catch (Exception x)
            {
                // Any exception from Load is caught. Only the first inner exception's message is
                // passed on, and an empty string is passed when there is none.
                onError.Invoke(x.Message, x.InnerException != null ? x.InnerException.Message : string.Empty);
            }
        }

        /// <summary>
        /// Maps one entry to one account and keeps the input order; empty input gives an empty
        /// list.
        /// </summary>
        private static IList<GrootboekRekening> CreateGrootboekRekeningen(IEnumerable<ExactOnlineBalansEntry> entries)
        {
            var rekeningen = new List<GrootboekRekening>();
            foreach (var entry in entries)
            {
                rekeningen.Add(GrootboekRekening.From(entry));
            }
            return rekeningen;
        }

        /// <summary>
        /// Puts the title and content on the shared tool-window view model, then shows it modally
        /// through Caliburn's window manager. The window is fixed-size, has the given width and a
        /// height of 200, and is centered on its owner.
        /// </summary>
        private void ShowDialog(string title, IToolWindowContentScreen screen, int width)
        {
            _toolWindowVm.Set(title, screen);
            _windowManager.ShowDialog(_toolWindowVm, null, new Dictionary<string, object>
            {
                {"ResizeMode", System.Windows.ResizeMode.NoResize},
                {"ShowMaxRestoreButton", true},
                {"Width", width },
                {"Height", 200},
                {"WindowStartupLocation", System.Windows.WindowStartupLocation.CenterOwner}
            });
        }
    }
}
