/*
 * Registers the view models behind the numeric, integer, checkbox, string, date and invisible
 * rubriek controls as transient components.
 */
using Castle.Core.Logging;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Core.WPF.UserControls;
using Velrorel.Venb.Services;
using Velrorel.Biztax.Services;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Venb.Startup.Installers.ViewModels
{
    public class VelrorelControlsInstaller : IWindsorInstaller
    {
        #region IWindsorInstaller Members

        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The transient lifestyle gives each control its own view model, so two controls never
            // share one instance or its state. Windsor tracks transient instances that need
            // disposing until they are released through the container.
            container.Register(Component.For<IRubriekNumericControlViewModel>().ImplementedBy<RubriekNumericControlViewModel>().LifeStyle.Transient,
                                Component.For<IRubriekIntegerControlViewModel>().ImplementedBy<RubriekIntegerControlViewModel>().LifeStyle.Transient,
                                Component.For<IRubriekCheckboxControlViewModel>().ImplementedBy<RubriekCheckboxControlViewModel>().LifeStyle.Transient,
                                Component.For<IRubriekStringControlViewModel>().ImplementedBy<RubriekStringControlViewModel>().LifeStyle.Transient,
                                Component.For<IRubriekDateControlViewModel>().ImplementedBy<RubriekDateControlViewModel>().LifeStyle.Transient,
                                Component.For<IRubriekInvisibleControlViewModel>().ImplementedBy<RubriekInvisibleControlViewModel>().LifeStyle.Transient
                );
        }

        #endregion
    }
}
