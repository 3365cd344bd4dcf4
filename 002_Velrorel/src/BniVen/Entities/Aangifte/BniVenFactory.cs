/*
 * Builds the objects that make up a BniVen aangifte. Create and CreateAangifteBniVen wire new
 * rubriek, berekening and assertion providers into an AangifteFactory and return the
 * IAangifteMetConstraints it builds. Each Bijlage method then wraps such an aangifte in one
 * attachment object. The remaining methods return fresh VerworpenUitgaven,
 * DossierInfoVennootschap, BiztaxPersoonGegevens and BiztaxBijlagen instances. The class holds no
 * fields, so every call builds new objects and calls share no state; the only outside value read
 * is the global IsBiztaxEnabled setting, which is read again on each aangifte build.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Aangiftes.Providers.Berekeningen;
using Velrorel.Biztax.Domain.AangifteDocumentFactories;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Services;
using Velrorel.BniVen.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.AangifteDocuments;

namespace Velrorel.BniVen.Entities.Aangifte
{
    /// <summary>
    /// Implements both IBniVenFactory and IHoofdaangifteFactory; the second interface's entry point
    /// is Create, which returns the same kind of aangifte as CreateAangifteBniVen.
    /// </summary>
    public class BniVenFactory : IBniVenFactory, IHoofdaangifteFactory
    {
        /// <summary>
        /// Builds the default VerworpenUitgaven table from a new rubriek provider and a new
        /// default-values provider. The result of GenerateDefaultVerworpenUitgaven is cast to the
        /// concrete Biztax type, so any other returned type would throw InvalidCastException here
        /// rather than yield null.
        /// </summary>
        public Velrorel.Biztax.Entities.VerworpenUitgaven.VerworpenUitgaven CreateVerworpenUitgaven()
        {
            var rubriekenProvider = new VerworpenUitgavenRubriekenProvider();
            var defaultValuesProvider = new VerworpenUitgavenDefaultValuesProviderService();

            return (Velrorel.Biztax.Entities.VerworpenUitgaven.VerworpenUitgaven)Velrorel.Biztax.Entities.VerworpenUitgaven.VerworpenUitgaven.GenerateDefaultVerworpenUitgaven(rubriekenProvider, defaultValuesProvider);
        }

        public DossierInfoVennootschap CreateDossierInfoVennootschap()
        {
            // Every DossierInfoVennootschap made here starts with LegalForm.LegalFormCode_030;
            // there is no parameter to pick another code.
            return new DossierInfoVennootschap(LegalForm.LegalFormCode_030);
        }

        public BiztaxPersoonGegevens CreateBiztaxPersoonGegevens()
        {
            return new BiztaxPersoonGegevens();
        }

        public BiztaxBijlagen CreateBiztaxBijlagen()
        {
            return new BiztaxBijlagen();
        }

        public IAangifteMetConstraints CreateAangifteBniVen(Berekeningsprotocol protocol)
        {
            // The flag is read once and handed to both assertion providers below, so within one
            // aangifte they see the same value even if the global setting changes during the
            // build.
            var isBiztaxEnabled = WelmeNex.Velrorel.Utility.GlobalSettings.Default.IsBiztaxEnabled();
            // One RubriekCreater is shared by the public and the internal rubriek provider, so
            // both build their rubrieken through the same instance.
            var rubriekCreater = new RubriekCreater();
            var aangifteBniVenRubriekenProvider = new AangifteBniVenRubriekenProvider(rubriekCreater);
            var aangifteBniVenRubriekenInternProvider = new AangifteBniVenRubriekenInternProvider(rubriekCreater);
            // The berekening provider gets its own new VerworpenUitgavenRubriekenProvider,
            // separate from the one CreateVerworpenUitgaven makes.
            var aangifteBniVenBerekeningProvider = new AangifteBniVenBerekeningProvider(new VerworpenUitgavenRubriekenProvider());
            var dossierInfoSchermBerekeningProvider = new DossierInfoSchermBerekeningProvider();
            var aangifteBniVenAssertionsProvider = new AangifteBniVenAssertionsProvider(isBiztaxEnabled);
            var aangifteBniVenGlobaleAssertionsProvider = new AangifteBniVenAssertionHooksProvider(isBiztaxEnabled);
            var aangifteAssertionService = new AangifteAssertionService();
            // AangifteFactory takes the seven collaborators in this fixed constructor order, and
            // its Create assembles the aangifte from them; the AangifteFactory object itself is
            // not kept after this call.
            return new AangifteFactory(aangifteBniVenRubriekenProvider,
                aangifteBniVenRubriekenInternProvider,
                aangifteBniVenBerekeningProvider,
                dossierInfoSchermBerekeningProvider,
                aangifteBniVenAssertionsProvider,
                aangifteBniVenGlobaleAssertionsProvider,
                aangifteAssertionService).Create();
        }

        /// <summary>
        /// Like every Bijlage method below, this does nothing but construct a new attachment around
        /// the given aangifte. There is no null check and no caching, so two calls give two
        /// separate attachment objects over the same aangifte.
        /// </summary>
        public Bijlage2751A CreateBijlage2751A(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage2751A(aangifteMetConstraints);
        }

        public Bijlage2765A CreateBijlage2765A(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage2765A(aangifteMetConstraints);
        }

        public Bijlage2043 CreateBijlage2043(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage2043(aangifteMetConstraints);
        }

        public Bijlage275LF CreateBijlage275LF(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275LF(aangifteMetConstraints);
        }

        public Bijlage275B CreateBijlage275B(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275B(aangifteMetConstraints);
        }

        public Bijlage275C CreateBijlage275C(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275C(aangifteMetConstraints);
        }

        public Bijlage275F CreateBijlage275F(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275F(aangifteMetConstraints);
        }

        public Bijlage275K CreateBijlage275K(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275K(aangifteMetConstraints);
        }

        public Bijlage276K CreateBijlage276K(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage276K(aangifteMetConstraints);
        }

        public Bijlage276N CreateBijlage276N(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage276N(aangifteMetConstraints);
        }

        public Bijlage275P CreateBijlage275P(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275P(aangifteMetConstraints);
        }

        public Bijlage276P CreateBijlage276P(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage276P(aangifteMetConstraints);
        }

        public Bijlage275R CreateBijlage275R(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275R(aangifteMetConstraints);
        }

        public Bijlage275U CreateBijlage275U(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275U(aangifteMetConstraints);
        }

        public Bijlage275W CreateBijlage275W(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275W(aangifteMetConstraints);
        }

        public Bijlage276T CreateBijlage276T(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage276T(aangifteMetConstraints);
        }

        public Bijlage276W1 CreateBijlage276W1(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage276W1(aangifteMetConstraints);
        }

        public Bijlage276W2 CreateBijlage276W2(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage276W2(aangifteMetConstraints);
        }

        public Bijlage276W3 CreateBijlage276W3(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage276W3(aangifteMetConstraints);
        }

        public Bijlage276W4 CreateBijlage276W4(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage276W4(aangifteMetConstraints);
        }

        public Bijlage328K CreateBijlage328K(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage328K(aangifteMetConstraints);
        }

        public Bijlage328L CreateBijlage328L(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage328L(aangifteMetConstraints);
        }

        public Bijlage275A CreateBijlage275A(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275A(aangifteMetConstraints);
        }

        public Bijlage275Inno CreateBijlage275Inno(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275Inno(aangifteMetConstraints);
        }

        public Bijlage275COV CreateBijlage275COV(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275COV(aangifteMetConstraints);
        }

        public Bijlage274APT8 CreateBijlage274APT8(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage274APT8(aangifteMetConstraints);
        }

        public Bijlage274APT9 CreateBijlage274APT9(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage274APT9(aangifteMetConstraints);
        }

        /// <summary>
        /// BijlageConventions breaks the numbered naming of its neighbours but is built the same
        /// way, from the aangifte alone.
        /// </summary>
        public BijlageConventions CreateBijlageConventions(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new BijlageConventions(aangifteMetConstraints);
        }

        public Bijlage275SE CreateBijlage275SE(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new Bijlage275SE(aangifteMetConstraints);
        }

        /// <summary>
        /// The 2752A1 text resources are used for every protocol value.
        /// </summary>
        public IAangifteRubriekTextProvider CreateAangifteRubriekTextProvider(Berekeningsprotocol protocol)
        {
            // Wraps the same ResourceManager that
            // HoofdaangifteResourceManagerProviderFactory.Create returns, so rubriek texts and
            // hoofdaangifte resources come from one resource set.
            return new AangifteRubriekTextProviderBiztaxAangifteRubriek((Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte2752A1Txt_g.ResourceManager));
        }

        /// <summary>
        /// Entry point for IHoofdaangifteFactory. Delegating keeps a single construction path, so a
        /// change to CreateAangifteBniVen applies to both callers.
        /// </summary>
        public IAangifteMetConstraints Create(Berekeningsprotocol protocol)
        {
            return CreateAangifteBniVen(protocol);
        }
    }
}
