/*
 * Registers the file, folder and message-box dialog components with Windsor. The three framework
 * dialog classes are registered as their own types, and the result-info and Velrorel dialog
 * services map interfaces to implementations.
 */
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Microsoft.Win32;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Dialogs.Implementation;

namespace Velrorel.Venb.Startup.Installers.Dialogs
{
    public class VelrorelDialogsInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, Castle.MicroKernel.SubSystems.Configuration.IConfigurationStore store)
        {
            // Transient means each resolve builds a new object, so a path or filter set by one
            // caller is not seen by the next. IMessageBoxDialogs sets no lifestyle and so is one
            // singleton for the whole container.
            container.Register(
                Component.For<System.Windows.Forms.FolderBrowserDialog>().LifeStyle.Transient, // FolderBrowserDialog
                Component.For<OpenFileDialog>().LifeStyle.Transient, // OpenFileDialog
                Component.For<SaveFileDialog>().LifeStyle.Transient, // SaveFileDialog
                Component.For<IFileDialogResultInfo>().ImplementedBy<FileDialogResultInfo>().LifeStyle.Transient,
                Component.For<IFolderDialogResultInfo>().ImplementedBy<FolderDialogResultInfo>().LifeStyle.Transient,
                Component.For<IVelrorelFileDialogs>().ImplementedBy<VelrorelFileDialogs>().LifeStyle.Transient,
                Component.For<IVelrorelFolderDialogs>().ImplementedBy<VelrorelFolderDialogs>().LifeStyle.Transient,
                Component.For<IMessageBoxDialogs>().ImplementedBy<WpfMessageBoxDialogs>()
                );
        }
    }
}
