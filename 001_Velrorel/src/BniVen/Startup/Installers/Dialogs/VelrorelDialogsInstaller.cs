/*
 * Registers the standard file and folder dialog classes, the objects that carry a dialog's result,
 * the Velrorel file and folder dialog facades and the message-box dialogs with Castle Windsor, so
 * consumers can resolve them by interface once the container runs this installer.
 */
using Castle.Windsor;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.MicroKernel.Registration;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Dialogs.Implementation;

namespace Velrorel.BniVen.Startup.Installers.Dialogs
{
    public class VelrorelDialogsInstaller : IWindsorInstaller
        {
            public void Install(IWindsorContainer container, IConfigurationStore store)
            {
                // The three framework dialog classes are their own implementation. They, the
                // result-info objects and the facades are all Transient, so every resolve builds a
                // new object and no dialog keeps an earlier path or result. The message-box
                // service sets no lifestyle, so it is Windsor's default singleton.
                container.Register(
                    Component.For<System.Windows.Forms.FolderBrowserDialog>()
                             .LifeStyle.Transient,
                    Component.For<Microsoft.Win32.OpenFileDialog>()
                             .LifeStyle.Transient,
                    Component.For<Microsoft.Win32.SaveFileDialog>()
                             .LifeStyle.Transient,
                    Component.For<IFileDialogResultInfo>()
                             .ImplementedBy<FileDialogResultInfo>()
                             .LifeStyle.Transient,
                    Component.For<IFolderDialogResultInfo>()
                             .ImplementedBy<FolderDialogResultInfo>()
                             .LifeStyle.Transient,
                    Component.For<IVelrorelFileDialogs>()
                             .ImplementedBy<VelrorelFileDialogs>()
                             .LifeStyle.Transient,
                    Component.For<IVelrorelFolderDialogs>()
                             .ImplementedBy<VelrorelFolderDialogs>()
                             .LifeStyle.Transient,
                    Component.For<IMessageBoxDialogs>().ImplementedBy<WpfMessageBoxDialogs>()
                );
            }
        }
}
