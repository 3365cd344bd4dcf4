/*
 * Registers the view models and navigation-menu services of the BniVen window with Castle Windsor.
 * These cover the window and shell, menu items, navigation factories, menu services, the main
 * screens, toolbar, constraint messages, dialogs and the reserves help screens. Most are bound
 * from interface to implementation, mixing shared Biztax and Core types with BniVen-specific menu
 * services. Every entry without an explicit lifestyle is a singleton, while the constraint-message
 * and error-message part view models are Transient and can be created through a generated factory.
 */
using Castle.Core;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel;
using Castle.MicroKernel.SubSystems.Configuration;

using Velrorel.Core.Domain;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using Velrorel.Biztax.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages;

using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Biztax.ViewModels.CoreDialogs;
using Velrorel.BniVen.ViewModels;


using Velrorel.Biztax.Domain.Navigation;

using Velrorel.Biztax.Entities;
using Velrorel.BniVen.Entities;



using Velrorel.Biztax.Services.NavigationMenu;

using Velrorel.Biztax.Services.Persistence;



using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.DossierDialogs;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.Biztax.ViewModels.Taxwin;
using Velrorel.Core.WPF.UserControls.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Biztax.ViewModels.Toolbar;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using WelmeNex.Velrorel.Utility;


namespace Velrorel.BniVen.Startup.Installers.ViewModels
{
    /// <summary>
    /// Windsor looks up dependencies only when a component is requested, so the order of entries
    /// inside Register has no effect on wiring. A view model whose constructor needs an
    /// unregistered service still registers here without error and only fails when it is first
    /// resolved.
    /// </summary>
    public class ViewModelsInstaller : IWindsorInstaller
    {
        /// <summary>
        /// IFactory&lt;IConstraintMessageViewModel&gt; has no implementation class: AsFactory()
        /// asks Windsor to generate one, which needs the TypedFactoryFacility to be added to the
        /// container before this installer runs. A call that resolves through that factory gets
        /// IConstraintMessageViewModel from the container. Since that component is Transient, each
        /// such call returns a new ConstraintMessageViewModel rather than a shared one.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Every registration without a lifestyle is a singleton, so a dialog view model such
            // as InstellingenViewModel or AfdrukkenViewModel is the same object each time it is
            // resolved, and any state it holds carries over to the next showing.
            // RubriekViewModelCreaterService, EnterLicenseViewModel and LicenseExpiredViewModel
            // are registered as their own class with no interface, so they can only be resolved by
            // asking for the concrete type. A singleton that took IConstraintMessageViewModel
            // straight into its constructor would keep that one transient instance for its whole
            // life, whereas the factory yields a new one per call.
            container.Register
            (
                Component.For<ILanguageViewModel>()
                         .ImplementedBy<LanguageViewModel>(),

                Component.For<IVelrorelModuleWindowInfo>()
                         .ImplementedBy<VelrorelModuleWindowInfo>(),

                Component.For<IVelrorelWindowViewModel>().ImplementedBy<VelrorelWindowViewModel>(),
                Component.For<IVelrorelHomeButtonViewModel>().ImplementedBy<VelrorelHomeButtonViewModel>(),
                Component.For<IVelrorelHomeMenuViewModel>().ImplementedBy<VelrorelHomeMenuViewModel>(),

                Component.For<IOverVelrorelMenuItemViewModel>().ImplementedBy<OverVelrorelMenuItemViewModel>(),
                Component.For<ISupportMenuItemViewModel>().ImplementedBy<SupportMenuItemViewModel>(),
                Component.For<IMyAboMenuItemViewModel>().ImplementedBy<MyAboMenuItemViewModel>(),
                Component.For<IDossierTitleViewModel>().ImplementedBy<DossierTitleViewModel>(),
                Component.For<IShellViewModel>().ImplementedBy<ShellViewModel>(),

                Component.For<INavigationItemFactory>().ImplementedBy<NavigationItemFactory>(),
                Component.For<INavigationItemViewModelFactory>().ImplementedBy<NavigationItemViewModelFactory>(),

                Component.For<IInvoerMenuService>().ImplementedBy<InvoerMenuServiceBniVen>(),
                Component.For<IHoofdaangifteVakkenMenuService>().ImplementedBy<HoofdaangifteVakkenMenuService>(),
                Component.For<IFiscaleBijlagenMenuService>().ImplementedBy<FiscaleBijlagenMenuServiceBniVen>(),
                Component.For<IBiztaxSchermenMenuService>().ImplementedBy<BiztaxSchermenMenuService>(),
                Component.For<IExtraNavigationMenuService>().ImplementedBy<ExtraNavigationMenuService>(),
                Component.For<IBiztaxModulesNavigationMenuService>().ImplementedBy<BiztaxModulesNavigationMenuServiceBniVen>(),
                Component.For<IMemoMenuService>().ImplementedBy<MemoMenuService>(),

                Component.For<RubriekViewModelCreaterService>(),
                Component.For<IHoofdschermViewModel>().ImplementedBy<HoofdschermViewModel>(),
                Component.For<IHoofdaangifteViewModel>().ImplementedBy<HoofdaangifteViewModel>(),
                Component.For<IBerekeningViewModel>().ImplementedBy<BerekeningViewModel>(),
                Component.For<IToolbarViewModel>().ImplementedBy<ToolbarViewModel>(),
                Component.For<IFiscaleBijlageTabNavigationControlViewModel>().ImplementedBy<FiscaleBijlageTabNavigationControlViewModel>(),
                Component.For<IFiscaleBijlageTabNavigationControlViewModelFactory>().ImplementedBy<FiscaleBijlageTabNavigationControlViewModelFactory>(),

                Component.For<IAangifteConstraintsViewModel>().ImplementedBy<AangifteConstraintsViewModel>(),
                Component.For<IConstraintMessageViewModel>().ImplementedBy<ConstraintMessageViewModel>().LifeStyle.Transient,
                Component.For<IFactory<IConstraintMessageViewModel>>().AsFactory(),
                Component.For<IErrorMsgLinkPartViewModel>().ImplementedBy<ErrorMsgLinkPartViewModel>().LifeStyle.Transient,
                Component.For<IErrorMsgTextPartViewModel>().ImplementedBy<ErrorMsgTextPartViewModel>().LifeStyle.Transient,

                Component.For<IAfdrukkenViewModel>().ImplementedBy<AfdrukkenViewModel>(),

                Component.For<IVoorlopigeVersieViewModel>().ImplementedBy<VoorlopigeVersieViewModel>(),
                Component.For<IInvalidLicenseViewModel>().ImplementedBy<InvalidLicenseViewModel>(),
                Component.For<IInstellingenViewModel>().ImplementedBy<InstellingenViewModel>(),
                Component.For<IBestandNietOpslaanViewModel>().ImplementedBy<BestandNietOpslaanViewModel>(),
                Component.For<IOvernameDossierDialogViewModel>().ImplementedBy<OvernameDossierDialogViewModel>(),
                Component.For<IBugReportingForm>().ImplementedBy<BugReportingForm>(),

                Component.For<IUpdateBeschikbaarEnInstallerenViewModel>().ImplementedBy<UpdateBeschikbaarEnInstallerenViewModel>(),

                Component.For<IAndereReservesHulpschermenFactoryProxy>().ImplementedBy<AndereReservesHulpschermenFactoryProxy>(),
                Component.For<IAndereInDeBalansVermeldeReservesViewModel>().ImplementedBy<AndereInBalansVermeldeReservesViewModel>(),
                Component.For<IAndereBelastbareReservesViewModel>().ImplementedBy<AndereBelastbareReservesViewModel>(),
                Component.For<IAndereAanpassingenInMeerReservesViewModel>().ImplementedBy<AndereAanpassingenInMeerReservesViewModel>(),

                Component.For<IToolbarNewOpenViewModel>().ImplementedBy<ToolbarNewOpenViewModel>(),
                Component.For<IToolbarRightViewModel>().ImplementedBy<ToolbarRightViewModel>(),

                Component.For<IVelrorelToolWindowViewModel>().ImplementedBy<VelrorelToolWindowViewModel>(),

                Component.For<IInfoOverTaxwinViewModel>().ImplementedBy<InfoOverTaxwinViewModel>(),
                Component.For<IMemoViewModel>().ImplementedBy<MemoViewModel>(),
                Component.For<EnterLicenseViewModel>(),
                Component.For<LicenseExpiredViewModel>()
            );
        }
    }
}
