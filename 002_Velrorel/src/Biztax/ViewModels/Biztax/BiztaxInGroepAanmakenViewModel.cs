using System.Collections.Generic;
using System.IO;
using System.Linq;
using Caliburn.Micro;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Windows.ViewModels;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// Gathers Biztax files of the Biztax folder into one group filing: the user moves files from
    /// the folder list to the group list and back, and Aanmaken combines the returns of the group
    /// into numbered group files (as many as the combiner needs) under the name the user chooses.
    /// </summary>
    public class BiztaxInGroepAanmakenViewModel : ToolWindowContentScreen, IBiztaxInGroepAanmakenViewModel
    {
        private const string BiztaxBestandPatroon = "*.xbrl";

        private readonly IBiztaxCombinerService _biztaxCombinerService;
        private readonly IVelrorelFileDialogs _fileDialogs;
        private readonly IMessageBoxDialogs _messageBoxDialogs;

        public BindableCollection<IBiztaxFileInfoAndSize> AlleBiztaxBestanden { get; private set; }

        public BindableCollection<IBiztaxFileInfoAndSize> BestandenInGroep { get; private set; }

        public bool CanAanmaken
        {
            get { return BestandenInGroep.Count > 0; }
        }

        public BiztaxInGroepAanmakenViewModel(IBiztaxCombinerService biztaxCombinerService, IVelrorelFileDialogs fileDialogs, IMessageBoxDialogs messageBoxDialogs)
        {
            _biztaxCombinerService = biztaxCombinerService;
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
            var result = _fileDialogs.SaveFileDialog("Biztax (*.biztax)|*.biztax", ".biztax", Settings.Default.BiztaxMap);
            if (result == null || !result.DialogResult) return;

            // The combiner numbers its output files itself: "groep.biztax" gives groep1.biztax,
            // groep2.biztax and so on.
            var prefix = Path.Combine(Path.GetDirectoryName(result.FullFilename) ?? string.Empty,
                Path.GetFileNameWithoutExtension(result.FullFilename));
            _biztaxCombinerService.Combine(prefix, BestandenInGroep.Select(b => b.FullFileName).ToList());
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
