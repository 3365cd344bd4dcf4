/*
 * Gives the view one object for the left toolbar part, the right toolbar part and the dossier
 * title.
 */
using System;
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.Toolbar;

namespace Velrorel.Venb.ViewModels
{
    /// <summary>
    /// Groups the three toolbar parts; the title view model is shared with the shell.
    /// </summary>
    public class ToolbarViewModel : Screen, IToolbarViewModel
    {
        public IDossierTitleViewModel DossierTitleViewModel { get; private set; }
        public IToolbarNewOpenViewModel ToolbarNewOpenVm { get; private set; }
        public IToolbarRightViewModel ToolbarRightVm { get; private set; }

        public ToolbarViewModel(IDossierTitleViewModel dossierTitleViewModel, IToolbarNewOpenViewModel toolbarNewOpenViewModel, IToolbarRightViewModel toolbarRightVm)
        {
            // A missing part throws here at construction instead of failing later in the view. The
            // properties have private setters, so after this check they stay non-null for the
            // object's lifetime.
            if (dossierTitleViewModel == null) throw new ArgumentNullException("dossierTitleViewModel");
            if (toolbarNewOpenViewModel == null) throw new ArgumentNullException("toolbarNewOpenViewModel");
            if (toolbarRightVm == null) throw new ArgumentNullException("toolbarRightVm");
            DossierTitleViewModel = dossierTitleViewModel;
            ToolbarNewOpenVm = toolbarNewOpenViewModel;
            ToolbarRightVm = toolbarRightVm;
        }
    }
}
