/*
 * Tool-window screen that shows a new version and lets the user accept or decline it. Set fills in
 * the version and two display texts from the translation resources. Ok closes with true and
 * Annuleren with false, so the caller reads the choice from the close result.
 */
using System.Diagnostics.CodeAnalysis;
using Velrorel.Core.Resources.Translations.OpstartModule;
using Velrorel.Core.WPF.Windows.ViewModels;
using WelmeNex.Velrorel.Utility;
using Velrorel.Utility;

namespace Velrorel.Core.WPF.UserControls.ViewModels.Common
{
    public class UpdateBeschikbaarEnInstallerenViewModel : ToolWindowContentScreen, IUpdateBeschikbaarEnInstallerenViewModel
    {
        private string _newVersion;
        private string _updateText;
        private string _updateText2;

        /// <summary>
        /// The three setters are private, so these values change only through Set.
        /// </summary>
        public string NewVersion
        {
            get { return _newVersion; }
            private set
            {
                if (value == _newVersion) return;
                _newVersion = value;
                NotifyOfPropertyChange(() => NewVersion);
            }
        }

        public string UpdateText
        {
            get { return _updateText; }
            private set
            {
                if (value == _updateText) return;
                _updateText = value;
                NotifyOfPropertyChange(() => UpdateText);
            }
        }

        public string UpdateText2
        {
            get { return _updateText2; }
            private set
            {
                if (value == _updateText2) return;
                _updateText2 = value;
                NotifyOfPropertyChange(() => UpdateText2);
            }
        }

        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
        public void Set(string newVersion)
        {
            NewVersion = newVersion;            
            // The version string fills the {0} placeholder of the translated text.
            UpdateText = string.Format(VelrorelOpstartModuleTranslations.UpdateBeschikbaarContent, newVersion);
            // Formatted with no arguments, so the resource text must contain no numbered
            // placeholders. Doubled braces in it become single braces.
            UpdateText2 = string.Format(VelrorelOpstartModuleTranslations.UpdateBeschikbaarContent2);
        }

        public void Annuleren()
        {
            TryClose(false);
        }

        public void Ok()
        {
            TryClose(true);
        }
    }
}
