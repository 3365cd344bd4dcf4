/*
 * Registers the view models and menu services of the Venb module window: the shell, window chrome,
 * home menu, navigation menus, main screens, toolbars, dialogs, constraint messages, VenbDirect
 * and reserves help screens, licensing screens and the Exact Online import screens. Most map an
 * interface to a class with the default singleton lifestyle, so every resolver shares one instance
 * of each. The constraint message and error-message part view models are transient, and constraint
 * messages can be created through a typed factory that Windsor implements. Four concrete classes
 * are registered as themselves and can only be resolved by class.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Castle.Facilities.TypedFactory;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.Biztax.Services.NavigationMenu;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Biztax.ViewModels.CoreDialogs;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.Biztax.ViewModels.Importers;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Biztax.ViewModels.Taxwin;
using Velrorel.Biztax.ViewModels.Toolbar;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Services;
using Velrorel.Venb.Services.Importers;
using Velrorel.Venb.Services.Schermen;
using Velrorel.Venb.ViewModels;
using Velrorel.Venb.ViewModels.Hulpschermen;
using Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen;
using Velrorel.Venb.ViewModels.Hulpschermen.VenbDirect;
using Velrorel.Venb.ViewModels.Importers;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Venb.Startup.Installers.ViewModels
{
    /// <summary>
    /// Each view model is built when it is first resolved, not when it is registered. A constructor
    /// that needs a service no installer has registered therefore fails only at that first resolve.
    /// </summary>
    public class ViewModelsInstaller : IWindsorInstaller
    {
        /// <summary>
        /// A singleton that takes IConstraintMessageViewModel or an error-message part in its
        /// constructor keeps that one transient instance for good. To get a fresh one each time,
        /// ask IFactory&lt;IConstraintMessageViewModel&gt;, whose methods Windsor implements by
        /// resolving from the container. AsFactory works only if the container already has the
        /// typed factory facility added, and this method does not add it.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // BiztaxImporterViewModel is registered by class, so its UsageStatsInterceptor proxy
            // is a generated subclass that only sees calls to virtual members. The
            // interface-mapped VenbDirect, reserves, memo and Exact Online view models are
            // singletons, so resolving one again returns the same instance with whatever state it
            // held. Transients that need decommissioning, such as disposables, are tracked by the
            // container until they are released.
            container.Register(
                Component.For<ILanguageViewModel>().ImplementedBy<LanguageViewModel>(),
                Component.For<IVelrorelModuleWindowInfo>().ImplementedBy<VelrorelModuleWindowInfo>(),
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
                Component.For<IInvoerMenuService>().ImplementedBy<InvoerMenuServiceVenb>(),
                Component.For<IHoofdaangifteVakkenMenuService>().ImplementedBy<HoofdaangifteVakkenMenuService>(),
                Component.For<IFiscaleBijlagenMenuService>().ImplementedBy<FiscaleBijlagenMenuServiceVenb>(),
                Component.For<IBiztaxSchermenMenuService>().ImplementedBy<BiztaxSchermenMenuService>(),
                Component.For<IExtraNavigationMenuService>().ImplementedBy<ExtraNavigationMenuService>(),
                Component.For<IBiztaxModulesNavigationMenuService>().ImplementedBy<BiztaxModulesNavigationMenuServiceVenb>(),
                Component.For<IMemoMenuService>().ImplementedBy<MemoMenuService>(),
                Component.For<RubriekViewModelCreaterService>(),
                Component.For<BiztaxImporterViewModel>().Interceptors<UsageStatsInterceptor>(),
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
                Component.For<IInvalidLicenseViewModel>().ImplementedBy<InvalidLicenseViewModel>(),
                Component.For<IInstellingenViewModel>().ImplementedBy<InstellingenViewModel>(),
                Component.For<IBestandNietOpslaanViewModel>().ImplementedBy<BestandNietOpslaanViewModel>(),
                Component.For<IOvernameDossierDialogViewModel>().ImplementedBy<OvernameDossierDialogViewModel>(),
                Component.For<IVoorlopigeVersieViewModel>().ImplementedBy<VoorlopigeVersieViewModel>(),
                Component.For<IBugReportingForm>().ImplementedBy<BugReportingForm>(),
                Component.For<IUpdateBeschikbaarEnInstallerenViewModel>().ImplementedBy<UpdateBeschikbaarEnInstallerenViewModel>(),

                Component.For<IVenbDirectAangifteService>().ImplementedBy<VenbDirectAangifteService>(),
                Component.For<IVenbDirectViewModel>().ImplementedBy<VenbDirectViewModel>(),
                Component.For<IVenbDirectBerekeningViewModel>().ImplementedBy<VenbDirectBerekeningViewModel>(),
                Component.For<IVenbDirectInputViewModel>().ImplementedBy<VenbDirectInputViewModel>(),

                // Veld 2-tabblad
                // Andere reserves
                Component.For<IAndereReservesHulpschermenFactoryProxy>().ImplementedBy<AndereReservesHulpschermenFactoryProxy>(),
                Component.For<IAndereInDeBalansVermeldeReservesViewModel>().ImplementedBy<AndereInBalansVermeldeReservesViewModel>(),
                Component.For<IAndereBelastbareReservesViewModel>().ImplementedBy<AndereBelastbareReservesViewModel>(),
                Component.For<IAndereAanpassingenInMeerReservesViewModel>().ImplementedBy<AndereAanpassingenInMeerReservesViewModel>(),

                Component.For<IOptimalisatieVoorafbetalingenViewModel>().ImplementedBy<OptimalisatieVoorafbetalingenViewModel>(),

                Component.For<IToolbarNewOpenViewModel>().ImplementedBy<ToolbarNewOpenViewModel>(),
                Component.For<IToolbarRightViewModel>().ImplementedBy<ToolbarRightVenbViewModel>(),

                Component.For<IVelrorelToolWindowViewModel>().ImplementedBy<VelrorelToolWindowViewModel>(),

                Component.For<IInfoOverTaxwinViewModel>().ImplementedBy<InfoOverTaxwinViewModel>(),
                Component.For<IMemoViewModel>().ImplementedBy<MemoViewModel>(),

                // Licentiemechanisme
                Component.For<EnterLicenseViewModel>(),
                Component.For<LicenseExpiredViewModel>(),

                Component.For<IExactOnlineImportSettingsViewModel>().ImplementedBy<ExactOnlineImportSettingsViewModel>(),
                Component.For<IExactOnlineImporterViewModel>().ImplementedBy<ExactOnlineImporterViewModel>()
                );
        }
    }
}
