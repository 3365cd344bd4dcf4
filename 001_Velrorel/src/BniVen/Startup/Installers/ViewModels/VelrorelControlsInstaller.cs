/*
 * Registers the view models for the input controls of declaration sections (rubrieken): numeric,
 * integer, checkbox, string, date and invisible.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Core.Services;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.BniVen.Startup.Installers.ViewModels
{
    public class VelrorelControlsInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // All six are transient, so each control on screen gets its own view model and its own
            // state. Under Windsor's default singleton lifestyle, every control of one kind would
            // share a single instance.
            container.Register(
                Component.For<IRubriekNumericControlViewModel>().
                    ImplementedBy<RubriekNumericControlViewModel>().LifeStyle.Transient,
                Component.For<IRubriekIntegerControlViewModel>().
                    ImplementedBy<RubriekIntegerControlViewModel>().LifeStyle.Transient,
                Component.For<IRubriekCheckboxControlViewModel>().
                    ImplementedBy<RubriekCheckboxControlViewModel>().LifeStyle.Transient,
                Component.For<IRubriekStringControlViewModel>().
                    ImplementedBy<RubriekStringControlViewModel>().LifeStyle.Transient,
                Component.For<IRubriekDateControlViewModel>().
                    ImplementedBy<RubriekDateControlViewModel>().LifeStyle.Transient,
                Component.For<IRubriekInvisibleControlViewModel>().
                    ImplementedBy<RubriekInvisibleControlViewModel>().LifeStyle.Transient
                );
        }
    }
}
