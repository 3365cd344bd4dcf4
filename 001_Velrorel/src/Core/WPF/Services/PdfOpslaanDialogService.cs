/*
 * Shows the injected save-file view model as a fixed-size modal dialog and returns the choice
 * recorded on it. ShowDialog first hands the view model the file name and the save callback. The
 * window manager then displays it with the translated title. The result is read from the view
 * model after the dialog returns.
 */
namespace Velrorel.Core.WPF.Services
{
    using System;
    using Castle.Core;
    using Velrorel.Core.WPF.UserControls.ViewModels.Common;
    using Velrorel.Core.Resources.Translations.Common;
    using PdfPrinting;
    using Caliburn.Micro;
    using System.Windows;
    using System.Collections.Generic;

    public class PdfOpslaanDialogService : IPdfOpslaanDialogService
    {
        private readonly IBestandNietOpslaanViewModel _bestandNietOpslaanViewModel;
        private readonly IWindowManager _windowManager;

        public PdfOpslaanDialogService(IBestandNietOpslaanViewModel bestandNietOpslaanViewModel, IWindowManager windowManager)
        {
            _bestandNietOpslaanViewModel = bestandNietOpslaanViewModel;
            _windowManager = windowManager;
        }

        public BestandOpslaanDialogResult ShowDialog(Func<string, bool> save, string file)
        {
            var screen = _bestandNietOpslaanViewModel;
            // The same view model instance is reused on every call, so Set replaces whatever file
            // and callback a previous dialog left on it.
            screen.Set(file, save);
            return ShowViewModel(BestandNietOpslaanTranslations.Title, screen);
        }

        private BestandOpslaanDialogResult ShowViewModel(string title, IBestandNietOpslaanViewModel screen)
        {
            // These entries configure the dialog window: 640 by 280, not resizable, with the given
            // title. The call blocks until the dialog closes, so the result read afterwards is
            // final.
            _windowManager.ShowDialog(screen, null, new Dictionary<string, object>
                 {
		            {"ResizeMode", ResizeMode.NoResize},
		            {"ShowMaxRestoreButton", true},
		            {"Width", 640},
		            {"Height", 280},
		            {"Title", title}
		        });

            return screen.BestandOpslaanDialogResult;
        }
    }
}
