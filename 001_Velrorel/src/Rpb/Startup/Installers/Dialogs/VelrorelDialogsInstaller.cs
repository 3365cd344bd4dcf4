/*
 * Registers the file, folder and message box dialogs used by the RPB module.
 */
using System.Windows.Forms;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Microsoft.Win32;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Dialogs.Implementation;

namespace Velrorel.Rpb.Startup.Installers.Dialogs
{
    public class VelrorelDialogsInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The WinForms folder dialog and the WPF open and save dialogs from Microsoft.Win32
            // are transient, as are the wrappers around them, so each resolve gets a fresh dialog
            // that keeps no state from earlier use. Only the message box service is a singleton.
            container.Register(
                Component.For<FolderBrowserDialog>().LifeStyle.Transient,
                Component.For<Microsoft.Win32.OpenFileDialog>().LifeStyle.Transient,
                Component.For<Microsoft.Win32.SaveFileDialog>().LifeStyle.Transient,
                Component.For<IFileDialogResultInfo>().ImplementedBy<FileDialogResultInfo>().LifeStyle.Transient,
                Component.For<IFolderDialogResultInfo>().ImplementedBy<FolderDialogResultInfo>().LifeStyle.Transient,
                Component.For<IVelrorelFileDialogs>().ImplementedBy<VelrorelFileDialogs>().LifeStyle.Transient,
                Component.For<IVelrorelFolderDialogs>().ImplementedBy<VelrorelFolderDialogs>().LifeStyle.Transient,
                Component.For<IMessageBoxDialogs>().ImplementedBy<WpfMessageBoxDialogs>());
        }
    }
}
