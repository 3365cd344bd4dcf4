using System.Collections.Generic;
using System.IO;
using System.Linq;
using Caliburn.Micro;
using ICSharpCode.SharpZipLib.Zip;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Windows.ViewModels;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// Gathers Biztax files of the Biztax folder into one group: the user moves files from the
    /// folder list to the group list and back, and Aanmaken writes the files of the group into one
    /// zip file that is filed as a whole.
    /// </summary>
    public class BiztaxInGroepAanmakenViewModel : ToolWindowContentScreen, IBiztaxInGroepAanmakenViewModel
    {
        private const string BiztaxBestandPatroon = "*.xbrl";

        private readonly IVelrorelFileDialogs _fileDialogs;
        private readonly IMessageBoxDialogs _messageBoxDialogs;

        public BindableCollection<IBiztaxFileInfoAndSize> AlleBiztaxBestanden { get; private set; }

        public BindableCollection<IBiztaxFileInfoAndSize> BestandenInGroep { get; private set; }

        public bool CanAanmaken
        {
            get { return BestandenInGroep.Count > 0; }
        }

        public BiztaxInGroepAanmakenViewModel(IVelrorelFileDialogs fileDialogs, IMessageBoxDialogs messageBoxDialogs)
        {
            _fileDialogs = fileDialogs;
            _messageBoxDialogs = messageBoxDialogs;
            AlleBiztaxBestanden = new BindableCollection<IBiztaxFileInfoAndSize>();
            BestandenInGroep = new BindableCollection<IBiztaxFileInfoAndSize>();
            BestandenInGroep.CollectionChanged += (sender, args) => NotifyOfPropertyChange(() => CanAanmaken);
            DisplayName = BiztaxInGroepTranslation.Titel;
        }

        /// <summary>
        /// Each time the screen is shown the folder is read again; files already in the group stay
        /// there and are not listed twice.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();
            AlleBiztaxBestanden.Clear();
            foreach (var bestand in LeesBiztaxMap().Where(b => !BestandenInGroep.Contains(b)))
                AlleBiztaxBestanden.Add(bestand);
        }

        public void MoveToBiztaxGroep(IList<IBiztaxFileInfoAndSize> bestanden)
        {
            foreach (var bestand in bestanden.ToList())
            {
                AlleBiztaxBestanden.Remove(bestand);
                BestandenInGroep.Add(bestand);
            }
        }

        public void MoveToDirectoryLijst(IList<IBiztaxFileInfoAndSize> bestanden)
        {
            foreach (var bestand in bestanden.ToList())
            {
                BestandenInGroep.Remove(bestand);
                AlleBiztaxBestanden.Add(bestand);
            }
        }

        public void Aanmaken()
        {
            var result = _fileDialogs.SaveFileDialog("Zip (*.zip)|*.zip", ".zip", Settings.Default.BiztaxMap);
            if (result == null || !result.DialogResult) return;

            using (var zip = new ZipOutputStream(File.Create(result.FullFilename)))
            {
                foreach (var bestand in BestandenInGroep)
                {
                    zip.PutNextEntry(new ZipEntry(bestand.FileName));
                    var inhoud = File.ReadAllBytes(bestand.FullFileName);
                    zip.Write(inhoud, 0, inhoud.Length);
                    zip.CloseEntry();
                }
            }
            _messageBoxDialogs.ShowInformation(Messages.BiztaxGroepAanmakenGelukt, Messages.BiztaxGroepAanmakenCaption);
        }

        public void Afsluiten()
        {
            TryClose(true);
        }

        private static IEnumerable<IBiztaxFileInfoAndSize> LeesBiztaxMap()
        {
            var map = Settings.Default.BiztaxMap;
            if (string.IsNullOrEmpty(map) || !Directory.Exists(map)) return Enumerable.Empty<IBiztaxFileInfoAndSize>();

            return new DirectoryInfo(map).GetFiles(BiztaxBestandPatroon)
                .OrderBy(f => f.Name)
                .Select(f => (IBiztaxFileInfoAndSize)new BiztaxFileInfoAndSize
                {
                    FileName = f.Name,
                    FullFileName = f.FullName,
                    Size = string.Format("{0:N0} KB", (f.Length + 1023) / 1024)
                })
                .ToList();
        }
    }
}
