/*
 * Each test case creates a product's container by reflection, adds list resolving and typed
 * factories, and installs every concrete installer type found in that product's assembly. It then
 * checks that the window and dossier title view models are registered and that the enum
 * localization helper translates a Biztax industry sector code.
 */
using System;
using System.Linq;
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.Resolvers.SpecializedResolvers;
using Castle.Windsor;
using Velrorel.Biztax.CustomControls;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Biztax.ViewModels.Toolbar;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// Each product's ApplicationContainer, set up as its bootstrapper does, takes the
    /// installers of the product assembly. Mono has no PresentationFramework, so an installer that
    /// names a type with WPF members cannot run here and is passed over (FromAssembly.Instance
    /// itself stops on such types under Mono).
    /// </summary>
    public class ApplicationContainerTests
    {
        private static WindsorContainer Build(Type applicationContainer)
        {
            var container = (WindsorContainer)Activator.CreateInstance(applicationContainer);
            // With the second argument true, a list dependency resolves to every registered
            // implementation, or to an empty list when there are none.
            container.Kernel.Resolver.AddSubResolver(new ListResolver(container.Kernel, true));
            // The facility is added before any installer runs, so registrations that use AsFactory
            // find it.
            container.Kernel.AddFacility<TypedFactoryFacility>();

            Type[] types;
            // GetTypes throws when some types cannot load; the exception's Types array then holds
            // null for those types, and the remaining ones are still scanned.
            try { types = applicationContainer.Assembly.GetTypes(); }
            catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }

            foreach (var type in types.Where(IsInstaller))
            {
                // An installer that fails with a type load or missing file error is skipped; any
                // other exception still fails the test.
                try { container.Install((IWindsorInstaller)Activator.CreateInstance(type)); }
                catch (Exception e) when (e is TypeLoadException || e is System.IO.FileNotFoundException) { }
            }
            return container;
        }

        private static bool IsInstaller(Type type)
        {
            // IsAssignableFrom can throw for a type whose base or interfaces cannot load, and such
            // a type is treated as not being an installer.
            try { return !type.IsAbstract && typeof(IWindsorInstaller).IsAssignableFrom(type); }
            catch (TypeLoadException) { return false; }
        }

        [Theory]
        [InlineData(typeof(Velrorel.Rpb.Startup.ApplicationContainer))]
        [InlineData(typeof(Velrorel.BniVen.Startup.ApplicationContainer))]
        [InlineData(typeof(Velrorel.Venb.Startup.ApplicationContainer))]
        public void ProductContainer_RegistersTheWindowAndTranslatesBiztaxEnums(Type applicationContainer)
        {
            var container = Build(applicationContainer);

            // HasComponent checks only the registration and does not create the view model.
            Assert.True(container.Kernel.HasComponent(typeof(IVelrorelWindowViewModel)));
            Assert.True(container.Kernel.HasComponent(typeof(IDossierTitleViewModel)));

            var helper = container.Resolve<IEnumComboBoxLocalizationHelper>();
            Assert.Equal(BiztaxEnums.EntityIndustrySector_IndustrySectorCode_55201,
                helper.Translate(typeof(EntityIndustrySector), "IndustrySectorCode_55201"));
            // The previous assertion would also pass if both the resource text and the translation
            // were empty; this one rules that out.
            Assert.False(string.IsNullOrEmpty(helper.Translate(typeof(EntityIndustrySector), "IndustrySectorCode_55201")));
        }
    }
}
