/*
 * Registers the shell, window, menu, navigation, toolbar, dialog and constraint-message view
 * models, together with the navigation menu services, in one call to Register. Most entries bind
 * an interface to a class and set no lifestyle, so each is a singleton shared by everything that
 * resolves it; the constraint message, both error message part and the data storting details view
 * models are transient instead. Rpb-suffixed classes back IInvoerMenuService,
 * IFiscaleBijlagenMenuService and IBiztaxModulesNavigationMenuService.
 */
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Facilities;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.Services.NavigationMenu;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Biztax.ViewModels.CoreDialogs;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Biztax.ViewModels.RubriekDetails;
using Velrorel.Biztax.ViewModels.Taxwin;
using Velrorel.Biztax.ViewModels.Toolbar;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.UserControls.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.ViewModels;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Rpb.Startup.Installers.ViewModels
{
    /// <summary>
    /// Implements IWindsorInstaller so the container runs its Install method; the registrations
    /// stay for the container's whole lifetime, and so do the singleton view models created from
    /// them.
    /// </summary>
    public class ViewModelsInstaller : IWindsorInstaller
    {
        /// <summary>
        /// Registration only records bindings; no view model is constructed here, so a missing
        /// dependency of ShellViewModel or any other entry shows up only when that component is
        /// first resolved.
        /// </summary>
        public void Install(
            IWindsorContainer container,
            IConfigurationStore store)
        {
            // IFactory<IConstraintMessageViewModel> is a typed factory, which needs Windsor's
            // TypedFactoryFacility added before this runs; each call on it yields a new
            // ConstraintMessageViewModel because that component is transient.
            // RubriekViewModelCreaterService, EnterLicenseViewModel and LicenseExpiredViewModel
            // are registered under their concrete types, so they can only be requested as those
            // classes. Singletons such as AfdrukkenViewModel or InstellingenViewModel are handed
            // out as the same instance on every resolve and keep their state throughout.
            container.Register(
                        Component.For<ILanguageViewModel>().ImplementedBy<LanguageViewModel>(),
                        Component.For<IVelrorelModuleWindowInfo>().ImplementedBy<VelrorelModuleWindowInfo>(),
                        Component.For<IVelrorelWindowViewModel>().ImplementedBy<VelrorelWindowViewModel>(),
                        Component.For<IVelrorelHomeMenuViewModel>().ImplementedBy<VelrorelHomeMenuViewModel>(),
                        Component.For<IVelrorelHomeButtonViewModel>().ImplementedBy<VelrorelHomeButtonViewModel>(),
                        Component.For<IOverVelrorelMenuItemViewModel>().ImplementedBy<OverVelrorelMenuItemViewModel>(),
                        Component.For<ISupportMenuItemViewModel>().ImplementedBy<SupportMenuItemViewModel>(),
                        Component.For<IMyAboMenuItemViewModel>().ImplementedBy<MyAboMenuItemViewModel>(),
                        Component.For<IDossierTitleViewModel>().ImplementedBy<DossierTitleViewModel>(),
                        Component.For<IShellViewModel>().ImplementedBy<ShellViewModel>(),

                        Component.For<INavigationItemFactory>().ImplementedBy<NavigationItemFactory>(),
                        Component.For<INavigationItemViewModelFactory>().ImplementedBy<NavigationItemViewModelFactory>(),

                        Component.For<IInvoerMenuService>().ImplementedBy<InvoerMenuServiceRpb>(),
                        Component.For<IHoofdaangifteVakkenMenuService>().ImplementedBy<HoofdaangifteVakkenMenuService>(),
                        Component.For<IFiscaleBijlagenMenuService>().ImplementedBy<FiscaleBijlagenMenuServiceRpb>(),
                        Component.For<IBiztaxSchermenMenuService>().ImplementedBy<BiztaxSchermenMenuService>(),
                        Component.For<IExtraNavigationMenuService>().ImplementedBy<ExtraNavigationMenuService>(),
                        Component.For<IBiztaxModulesNavigationMenuService>().ImplementedBy<BiztaxModulesNavigationMenuServiceRpb>(),
                        Component.For<IMemoMenuService>().ImplementedBy<MemoMenuService>(),

                        Component.For<RubriekViewModelCreaterService>(),
                        Component.For<IHoofdschermViewModel>().ImplementedBy<HoofdschermViewModel>(),
                        Component.For<IHoofdaangifteViewModel>().ImplementedBy<HoofdaangifteViewModel>(),
                        Component.For<IBerekeningViewModel>().ImplementedBy<BerekeningViewModel>(),
                        Component.For<IToolbarViewModel>().ImplementedBy<ToolbarViewModel>(),
                        Component.For<IUpdateBeschikbaarEnInstallerenViewModel>().ImplementedBy<UpdateBeschikbaarEnInstallerenViewModel>(),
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
                        Component.For<IToolbarNewOpenViewModel>().ImplementedBy<ToolbarNewOpenViewModel>(),
                        Component.For<IToolbarRightViewModel>().ImplementedBy<ToolbarRightViewModel>(),
                        Component.For<IVelrorelToolWindowViewModel>().ImplementedBy<VelrorelToolWindowViewModel>(),
                        Component.For<IInfoOverTaxwinViewModel>().ImplementedBy<InfoOverTaxwinViewModel>(),
                        Component.For<IMemoViewModel>().ImplementedBy<MemoViewModel>(),
                        Component.For<IDataStortingDetailsViewModel>().ImplementedBy<DataStortingDetailsViewModel>().LifeStyle.Transient,
                        Component.For<EnterLicenseViewModel>(),
                        Component.For<LicenseExpiredViewModel>()
            );
        }
    }
}
