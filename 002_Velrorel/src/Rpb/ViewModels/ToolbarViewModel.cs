/*
 * Toolbar view model that only holds the dossier title, the new/open buttons and the right-hand
 * toolbar view models, all injected and fixed after construction.
 */
using System;
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.Toolbar;

namespace Velrorel.Rpb.ViewModels
{
    public class ToolbarViewModel : Screen, IToolbarViewModel
    {
        public IDossierTitleViewModel DossierTitleViewModel { get; private set; }
        public IToolbarNewOpenViewModel ToolbarNewOpenVm { get; private set; }
        public IToolbarRightViewModel ToolbarRightVm { get; private set; }

        public ToolbarViewModel(IDossierTitleViewModel dossierTitleViewModel, IToolbarNewOpenViewModel toolbarNewOpenViewModel, IToolbarRightViewModel toolbarRightVm)
        {
            // Each dependency is required; a null argument fails construction at once and names
            // the parameter.
            if (dossierTitleViewModel == null) throw new ArgumentNullException("dossierTitleViewModel");
            if (toolbarNewOpenViewModel == null) throw new ArgumentNullException("toolbarNewOpenViewModel");
            if (toolbarRightVm == null) throw new ArgumentNullException("toolbarRightVm");
            DossierTitleViewModel = dossierTitleViewModel;
            ToolbarNewOpenVm = toolbarNewOpenViewModel;
            ToolbarRightVm = toolbarRightVm;
        }
    }
}
