/*
 * Opens the fiscal annex screens for the Venb module. ShowBijlage chooses one ShowBijlage method
 * per annex number, and that method puts a translated menu title and the annex screen from the
 * content service into one tool window view model. The tool window is then shown as a modal dialog
 * through the window manager. When Show gets no settings it uses a resizable 1024 by 768 window
 * with a maximise/restore button, which is what every annex method here receives.
 */
using System.Collections.Generic;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Windows.ViewModels;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
    public class FiscaleBijlagenSchermenServiceVenb : IFiscaleBijlagenSchermenService
    {
        #region Fields

        /// <summary>
        /// Provides each annex content screen; a fresh request is made to it on every ShowBijlage
        /// call.
        /// </summary>
        private readonly IFiscaleBijlagenContentService _fiscaleBijlagenContentService;
        private readonly IWindowManager _windowManager;
        /// <summary>
        /// One tool window holds whichever annex was Set last; the annex methods always Set it just
        /// before showing it.
        /// </summary>
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindow;

        #endregion

        #region Constructor

        public FiscaleBijlagenSchermenServiceVenb(IFiscaleBijlagenContentService fiscaleBijlagenContentService, 
                                                    IWindowManager windowManager, IVelrorelToolWindowViewModel velrorelToolWindow)
        {
            _fiscaleBijlagenContentService = fiscaleBijlagenContentService;
            _windowManager = windowManager;
            _velrorelToolWindow = velrorelToolWindow;
        }

        #endregion

        #region IFiscaleBijlagenSchermenService

        /// <summary>
        /// Dispatches one enum value to one method; for example, Aangifte275U runs ShowBijlage275U.
        /// Any value with no case falls through the switch and nothing is shown. Each case breaks,
        /// so the order of the cases does not matter.
        /// </summary>
        public void ShowBijlage(BiztaxAangifteNummers aangifteNummer)
        {
            switch (aangifteNummer)
            {
                // The value Aangifte204_3, with its underscore, is the one that reaches
                // ShowBijlage2043.
                case BiztaxAangifteNummers.Aangifte204_3:
                    ShowBijlage2043();
                    break;
                case BiztaxAangifteNummers.Aangifte275B:
                    ShowBijlage275B();
                    break;
                case BiztaxAangifteNummers.Aangifte275K:
                    ShowBijlage275K();
                    break;
                case BiztaxAangifteNummers.Aangifte276K:
                    ShowBijlage276K();
                    break;
                case BiztaxAangifteNummers.Aangifte276N:
                    ShowBijlage276N();
                    break;
                case BiztaxAangifteNummers.Aangifte276P:
                    ShowBijlage276P();
                    break;
                case BiztaxAangifteNummers.Aangifte275C:
                    ShowBijlage275C();
                    break;
                case BiztaxAangifteNummers.Aangifte275F:
                    ShowBijlage275F();
                    break;
                case BiztaxAangifteNummers.Aangifte275P:
                    ShowBijlage275P();
                    break;
                case BiztaxAangifteNummers.Aangifte328K:
                    ShowBijlage328K();
                    break;
                case BiztaxAangifteNummers.Aangifte328L:
                    ShowBijlage328L();
                    break;
                case BiztaxAangifteNummers.Aangifte275R:
                    ShowBijlage275R();
                    break;
                case BiztaxAangifteNummers.Aangifte275U:
                    ShowBijlage275U();
                    break;
                case BiztaxAangifteNummers.Aangifte275W:
                    ShowBijlage275W();
                    break;
                case BiztaxAangifteNummers.Aangifte276W1:
                    ShowBijlage276W1();
                    break;
                case BiztaxAangifteNummers.Aangifte276W2:
                    ShowBijlage276W2();
                    break;
                case BiztaxAangifteNummers.Aangifte276T:
                    ShowBijlage276T();
                    break;
                case BiztaxAangifteNummers.Aangifte276W3:
                    ShowBijlage276W3();
                    break;
                case BiztaxAangifteNummers.Aangifte276W4:
                    ShowBijlage276W4();
                    break;
            }
        }

        private WindowState GetWindowState()
        {
            return Settings.Default.ShowFiscaleBijlageInMaximizedWindow ? WindowState.Maximized : WindowState.Normal;
        }

        /// <summary>
        /// Defaults apply only when param is null. A supplied dictionary replaces them entirely
        /// rather than being merged, so passing only a Width leaves out ResizeMode, the max/restore
        /// button and the Height. Caliburn's window manager sets the window property named by each
        /// key.
        /// </summary>
        private bool? Show(IScreen screen, IDictionary<string, object> param = null)
        {
            if (param == null)
            {
                param = new Dictionary<string, object>
                    {
                        { "ResizeMode", ResizeMode.CanResize },
                        { "ShowMaxRestoreButton", true },
                        { "Width", 1024 },
                        { "Height", 768 }
                    };
            }

            // Blocks until the dialog closes; no annex method in this class reads the returned
            // value.
            return _windowManager.ShowDialog(screen, null, param);
        }

        /// <summary>
        /// The title comes from the short key Aangifte2043Short; the other annexes use keys named
        /// after their enum values.
        /// </summary>
        public void ShowBijlage2043()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte2043Short, _fiscaleBijlagenContentService.GetBijlageScreen2043());
            Show(_velrorelToolWindow);
        }

        /// <summary>
        /// The order matters: Set loads this annex into the tool window, and only then does Show
        /// open it. Since Show blocks, the reverse order would display the previously loaded annex.
        /// </summary>
        public void ShowBijlage275B()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte275B, _fiscaleBijlagenContentService.GetBijlageScreen275B());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage275K()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte275K, _fiscaleBijlagenContentService.GetBijlageScreen275K());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage276K()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte276K, _fiscaleBijlagenContentService.GetBijlageScreen276K());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage276N()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte276N, _fiscaleBijlagenContentService.GetBijlageScreen276N());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage276P()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte276P, _fiscaleBijlagenContentService.GetBijlageScreen276P());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage275C()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte275C, _fiscaleBijlagenContentService.GetBijlageScreen275C());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage275W()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte275W, _fiscaleBijlagenContentService.GetBijlageScreen275W());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage275F()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte275F, _fiscaleBijlagenContentService.GetBijlageScreen275F());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage275P()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte275P, _fiscaleBijlagenContentService.GetBijlageScreen275P());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage328K()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte328K, _fiscaleBijlagenContentService.GetBijlageScreen328K());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage328L()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte328L, _fiscaleBijlagenContentService.GetBijlageScreen328L());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage276T()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte276T, _fiscaleBijlagenContentService.GetBijlageScreen276T());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage275R()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte275R, _fiscaleBijlagenContentService.GetBijlageScreen275R());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage275U()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte275U, _fiscaleBijlagenContentService.GetBijlageScreen275U());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage276W1()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte276W1, _fiscaleBijlagenContentService.GetBijlageScreen276W1());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage276W2()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte276W2, _fiscaleBijlagenContentService.GetBijlageScreen276W2());
            Show(_velrorelToolWindow);
        }

        public void ShowBijlage276W3()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte276W3, _fiscaleBijlagenContentService.GetBijlageScreen276W3());
            Show(_velrorelToolWindow);
        }

        /// <summary>
        /// Nothing runs after Show here, so the dialog result, whether true, false or null, changes
        /// nothing.
        /// </summary>
        public void ShowBijlage276W4()
        {
            _velrorelToolWindow.Set(MenuTranslations.Aangifte276W4, _fiscaleBijlagenContentService.GetBijlageScreen276W4());
            Show(_velrorelToolWindow);
        }

        #endregion
    }
}
