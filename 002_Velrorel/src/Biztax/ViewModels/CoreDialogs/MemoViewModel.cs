/*
 * Lets the user edit the Memo of the current dossier's company info in place. The single
 * _dossierInfo field is the only state. The constructor points it at the dossier present when the
 * screen is made and subscribes to dossier changes. Each switch repoints the field and raises
 * change notices for Memo and IsIngevuld, so the bound view shows the new dossier's text.
 */
using Velrorel.Biztax.Domain;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.CoreDialogs
{
    /// <summary>
    /// Free text note kept with the dossier (the Memo of the company details). It follows the
    /// current dossier.
    /// </summary>
    public class MemoViewModel : ToolWindowContentScreen, IMemoViewModel
    {
        private IDossierInfoVennootschap _dossierInfo;

        public string Memo
        {
            get { return _dossierInfo == null ? string.Empty : _dossierInfo.Memo; }
            set
            {
                // With no dossier loaded, an edit is dropped, and the getter keeps returning an
                // empty string.
                if (_dossierInfo == null || value == _dossierInfo.Memo) return;
                _dossierInfo.Memo = value;
                NotifyOfPropertyChange(() => Memo);
                NotifyOfPropertyChange(() => IsIngevuld);
            }
        }

        public bool IsIngevuld
        {
            // Text of only whitespace counts as empty: a memo of "  " gives false.
            get { return !string.IsNullOrWhiteSpace(Memo); }
        }

        public MemoViewModel(ICurrentDossierContainer currentDossierContainer)
        {
            DisplayName = MenuTranslations.Memo;
            if (currentDossierContainer.Dossier != null)
                SetDossierInfo(currentDossierContainer.Dossier.DossierInfoVennootschap);
            currentDossierContainer.OnDossierChanged += (sender, args) => SetDossierInfo(args.NewDossier.DossierInfoVennootschap);
        }

        private void SetDossierInfo(IDossierInfoVennootschap dossierInfo)
        {
            _dossierInfo = dossierInfo;
            NotifyOfPropertyChange(() => Memo);
            NotifyOfPropertyChange(() => IsIngevuld);
        }
    }
}
