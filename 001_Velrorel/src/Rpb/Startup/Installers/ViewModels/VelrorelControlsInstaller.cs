/*
 * Registers view models for six rubriek control kinds (numeric, integer, checkbox, string, date
 * and invisible), each as transient.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Rpb.Entities;

namespace Velrorel.Rpb.Startup.Installers.ViewModels
{
    public class VelrorelControlsInstaller : IWindsorInstaller
    {
        public void Install(
            IWindsorContainer container,
            IConfigurationStore store)
        {
            // Transient makes Windsor create a new view model on every resolve, so controls do not
            // share values or state; a singleton here would give every control of one kind the
            // same instance.
            container.Register(
                        Component.For<IRubriekNumericControlViewModel>().ImplementedBy<RubriekNumericControlViewModel>().LifeStyle.Transient,
                        Component.For<IRubriekIntegerControlViewModel>().ImplementedBy<RubriekIntegerControlViewModel>().LifeStyle.Transient,
                        Component.For<IRubriekCheckboxControlViewModel>().ImplementedBy<RubriekCheckboxControlViewModel>().LifeStyle.Transient,
                        Component.For<IRubriekStringControlViewModel>().ImplementedBy<RubriekStringControlViewModel>().LifeStyle.Transient,
                        Component.For<IRubriekDateControlViewModel>().ImplementedBy<RubriekDateControlViewModel>().LifeStyle.Transient,
                        Component.For<IRubriekInvisibleControlViewModel>().ImplementedBy<RubriekInvisibleControlViewModel>().LifeStyle.Transient
            );
        }
    }
}
