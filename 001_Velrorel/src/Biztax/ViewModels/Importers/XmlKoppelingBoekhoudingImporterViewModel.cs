/*
 * Same flow as the ASCII importer, but the file dialog only offers .xml files. The user picks a
 * file starting in the LinkMap folder, or DataMap when LinkMap is missing. The path is kept in
 * BoekhoudBestand, which notifies the view. Ok passes it to OnCloseView if that callback is set.
 */
using System;
using System.IO;
using Caliburn.Micro;
using Velrorel.Core.WPF.Dialogs;
using Settings = WelmeNex.Velrorel.Utility.Settings;

namespace Velrorel.Biztax.ViewModels.Importers
{
    public class XmlKoppelingBoekhoudingImporterViewModel : Screen, IXmlKoppelingBoekhoudingImporterViewModel
    {
        private readonly IVelrorelFileDialogs _velrorelFileDialogs;
        private string _boekhoudBestand;

        public XmlKoppelingBoekhoudingImporterViewModel(IVelrorelFileDialogs velrorelFileDialogs)
        {
            _velrorelFileDialogs = velrorelFileDialogs;
        }

        
        public void WijzigBoekhoudBestand()
        {
            // The filter limits selection to *.xml, and the final false argument is passed as the
            // dialog's third option.
            var diaLogResult = _velrorelFileDialogs.OpenFileDialog(GetKoppelingMetBoekhoudingDefaultFolder(), "XML bestand (*.xml)|*.xml", false);
            if (diaLogResult.DialogResult)
            {
                BoekhoudBestand = diaLogResult.FullFilename;
            }
        }

        public string GetKoppelingMetBoekhoudingDefaultFolder()
        {
            var folder = Settings.Default.LinkMap;
            if (!Directory.Exists(folder))
                folder = Settings.Default.DataMap;
            return folder;
        }

        public void Ok()
        {
            if (OnCloseView != null)
                OnCloseView(BoekhoudBestand);
        }

        #region IXmlKoppelingBoekhoudingImporterViewModel Members

        public string BoekhoudBestand
        {
            get { return _boekhoudBestand; }
            private set
            {
                // Assigning the same path again raises no notification.
                if (value == _boekhoudBestand) return;
                _boekhoudBestand = value;
                NotifyOfPropertyChange(() => BoekhoudBestand);
            }
        }

        public Action<string> OnCloseView { get; set; }

        #endregion
    }
}
