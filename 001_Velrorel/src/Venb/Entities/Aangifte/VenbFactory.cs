/*
 * Builds the objects a Venb dossier is made of: the koppeling met boekhouding, default verworpen
 * uitgaven, dossier info, empty person data and bijlagen, the 2751A aangifte, and one Bijlage
 * object per form. The class has no fields, so every call builds new objects and no state is
 * shared between calls. The aangifte from CreateAangifte2751A, or from Create, must exist first,
 * because every Bijlage method takes that IAangifteMetConstraints and wraps it. The rubriek text
 * provider is built separately and does not depend on any aangifte.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Aangiftes.Providers.Berekeningen;
using Velrorel.Biztax.Domain.AangifteDocumentFactories;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding.KoppelingPlanRubriekenProviders;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Venb.Factories;
using Velrorel.Venb.Services;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Stateless factory: it can be reused freely, and two calls to the same method never return
    /// the same instance.
    /// </summary>
    public class VenbFactory : IVenbFactory, IHoofdaangifteFactory
    {
        /// <summary>
        /// Builds two KoppelingPlan objects that differ only in their rubriek provider. Each gets
        /// its own GrootboekRekeningToRubriekMapper. Both plans are wrapped in one Venb plan, and
        /// that same plan instance is handed to both the mapping and the returned koppeling.
        /// </summary>
        public Biztax.Entities.KoppelingMetBoekhouding.IKoppelingMetBoekhouding CreateKoppelingMetBoekhouding()
        {
            // The standard plan takes its rubrieken from the verworpen uitgaven rubriek provider,
            // so ledger accounts can be linked to verworpen uitgaven rubrieken.
            KoppelingPlan koppelingPlanStandaardBjv = new KoppelingPlan(new KoppelingPlanVerworpenUitgavenRubriekenProvider(new VerworpenUitgaven.VerworpenUitgavenRubriekenProvider()), new GrootboekRekeningToRubriekMapper());
            KoppelingPlan koppelingPlanAndereBjv = new KoppelingPlan(new KoppelingPlanAndereRubriekenProvider(), new GrootboekRekeningToRubriekMapper());
            // The plan starts with empty verworpen uitgaven from CreateWithEmptyUitgaven, not with
            // the default values that CreateVerworpenUitgaven fills in.
            KoppelingMetBoekhoudingPlanVenb koppelingMetBoekhoudingPlanVenb = new KoppelingMetBoekhoudingPlanVenb(koppelingPlanStandaardBjv, koppelingPlanAndereBjv, new VerworpenUitgavenFactory().CreateWithEmptyUitgaven());
            // The mapping is built on the same plan object that is passed to the koppeling on the
            // next line, so both read the same plan.
            KoppelingMetBoekhoudingPlanMapping mapping = new KoppelingMetBoekhoudingPlanMapping(koppelingMetBoekhoudingPlanVenb);
            return new KoppelingMetBoekhouding(koppelingMetBoekhoudingPlanVenb, mapping);
        }

        public Biztax.Entities.VerworpenUitgaven.VerworpenUitgaven CreateVerworpenUitgaven()
        {
            // GenerateDefaultVerworpenUitgaven is filled from a rubriek provider and a
            // default-values service. The explicit cast throws InvalidCastException if the
            // generated object is not this exact VerworpenUitgaven type or a subtype of it.
            return (Biztax.Entities.VerworpenUitgaven.VerworpenUitgaven)Biztax.Entities.VerworpenUitgaven.VerworpenUitgaven.GenerateDefaultVerworpenUitgaven(new VerworpenUitgaven.VerworpenUitgavenRubriekenProvider(), new VerworpenUitgaven.VerworpenUitgavenDefaultValuesProviderService());
        }


        public DossierInfoVennootschap CreateDossierInfoVennootschap()
        {
            // Every dossier info created here starts with legal form LegalFormCode_610; no input
            // can change it at creation.
            return new DossierInfoVennootschap(LegalForm.LegalFormCode_610);
        }

        public BiztaxPersoonGegevens CreateBiztaxPersoonGegevens()
        {
            return new BiztaxPersoonGegevens();
        }

        public BiztaxBijlagen CreateBiztaxBijlagen()
        {
            return new BiztaxBijlagen();
        }
        /// <summary>
        /// Create the biztax aangifte
        /// </summary>
        public IAangifteMetConstraints CreateAangifte2751A()
        {
            // The global setting is read once per call. The same value goes to both the assertions
            // provider and the hooks provider, so the two cannot disagree within one aangifte. A
            // later change to the setting does not affect an aangifte that was already created.
            var biztaxEnabled = global::WelmeNex.Velrorel.Utility.GlobalSettings.Default.IsBiztaxEnabled();
            // One RubriekCreater instance is shared by the public and the intern rubriek providers
            // below.
            var rubriekCreater = new RubriekCreater();
            // AangifteFactory combines rubriek definitions, calculation providers, assertions,
            // assertion hooks and the assertion service; its Create call returns the finished
            // aangifte. The verworpen uitgaven rubriek provider passed to the berekening provider
            // is a new instance, separate from the one used by the koppeling.
            return new AangifteFactory(new AangifteVenbRubriekenProvider(rubriekCreater),
                                 new AangifteVenbRubriekenInternProvider(rubriekCreater),
                                 new AangifteVenbBerekeningProvider(new VerworpenUitgaven.VerworpenUitgavenRubriekenProvider()),
                                 new DossierInfoSchermBerekeningProvider(),
                                 new AangifteVenbAssertionsProvider(biztaxEnabled),
                                 new AangifteVenbAssertionHooksProvider(biztaxEnabled),new AangifteAssertionService()).Create();
        }



        #region bijlagen
        /// <summary>
        /// Each method in this region wraps the given aangifte in one Bijlage type and does not
        /// check it for null here. Passing the same aangifte to several methods gives bijlagen that
        /// all refer to that one aangifte object.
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
        public BijlageConventions CreateBijlageConventions(IAangifteMetConstraints aangifteMetConstraints)
        {
            return new BijlageConventions(aangifteMetConstraints);
        }
        /// <summary>
        /// The last bijlage follows the same pattern as all the others: one new object per call
        /// around the given aangifte.
        /// </summary>
        public Bijlage275SE CreateBijlage275SE(IAangifteMetConstraints aangifteMetConstraints)
        { return new Bijlage275SE(aangifteMetConstraints);
        }
        #endregion

        public IAangifteRubriekTextProvider CreateAangifteRubriekTextProvider(Berekeningsprotocol protocol)
        {
            
            // The protocol argument is ignored, so every protocol gets rubriek texts from the same
            // Aangifte2751ATxt_g resource manager.
            return new AangifteRubriekTextProviderBiztaxAangifteRubriek(Aangifte2751ATxt_g.ResourceManager);
        }

        /// <summary>
        /// Create the aangifte
        /// </summary>
        public IAangifteMetConstraints Create(Berekeningsprotocol protocol)=> CreateAangifte2751A();
       
    }
}
