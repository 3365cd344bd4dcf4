/*
 * Builds the parts of a BniVen return: a default VerworpenUitgaven set, dossier info fixed to
 * LegalFormCode_030, person data and bijlagen containers, the main IAangifteMetConstraints
 * assembled through AangifteFactory, and attachment objects that wrap a given return. The class
 * has no fields, so every method constructs new objects from its arguments alone and the calls do
 * not depend on each other's order. Create, the IHoofdaangifteFactory entry point, forwards to
 * CreateAangifteBniVen, so both paths yield returns wired with the same providers. The Bijlage
 * methods take an IAangifteMetConstraints, such as one returned by Create, and hand it to the new
 * attachment.
 */
namespace Velrorel.BniVen.Entities.Aangifte
{
    using Velrorel.Biztax.Domain.AangifteDocumentFactories;
    using WelmeNex.Velrorel.Utility;
    using Core.Domain.AangifteDocuments;
    using Biztax.Entities;
    using Biztax.Entities.VerworpenUitgaven;
    using Biztax.Services;
    using Core.Domain;
    using Core.Domain.Aangiftes;
    using Biztax.Aangiftes.Entities;
    using Biztax.Aangiftes.Entities.Bijlagen;
    using Biztax.Aangiftes.Providers;
    using Biztax.Aangiftes.Providers.Berekeningen;
    using Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
    using Entities.VerworpenUitgaven;

    /// <summary>
    /// Serves two interfaces; code that resolves it as IHoofdaangifteFactory reaches the same
    /// return construction through Create.
    /// </summary>
    public class BniVenFactory : IBniVenFactory, IHoofdaangifteFactory
    {
        /// <summary>
        /// Each call passes new rubriek and default-value providers to
        /// GenerateDefaultVerworpenUitgaven, so the result shares no provider instance with the
        /// VerworpenUitgavenRubriekenProvider created in CreateAangifteBniVen.
        /// </summary>
        public VerworpenUitgaven CreateVerworpenUitgaven()
        {
            return VerworpenUitgaven.GenerateDefaultVerworpenUitgaven(new VerworpenUitgavenRubriekenProvider(), new VerworpenUitgavenDefaultValuesProviderService());
        }

        /// <summary>
        /// Every dossier from this factory gets LegalFormCode_030; the caller has no way to choose
        /// another legal form through this method.
        /// </summary>
        public DossierInfoVennootschap CreateDossierInfoVennootschap()
        {
	        return new DossierInfoVennootschap(Core.Domain.LegalForm.LegalFormCode_030);
        }

        public BiztaxPersoonGegevens CreateBiztaxPersoonGegevens()
        {
            return new BiztaxPersoonGegevens();
        }

        /// <summary>
        /// Built with no arguments, so the container is not tied to any return this factory
        /// creates.
        /// </summary>
        public BiztaxBijlagen CreateBiztaxBijlagen()
        {
            return new BiztaxBijlagen();
        }

        /// <summary>
        /// Wires seven collaborators into a new AangifteFactory and returns what its Create
        /// produces; every collaborator is constructed anew on each call.
        /// </summary>
        public IAangifteMetConstraints CreateAangifteBniVen(Berekeningsprotocol protocol)
        {
            // Read once per call and passed to both the assertions and the assertion-hooks
            // providers, so the two always agree on the Biztax setting; a later change in
            // GlobalSettings only affects returns built afterwards.
            var isBiztaxEnabled = GlobalSettings.Default.IsBiztaxEnabled();
            // One RubriekCreater instance is shared by the public and the internal rubriek
            // providers, so both create rubrieken through the same object.
            var rubriekCreater = new RubriekCreater();
            return new AangifteFactory(new AangifteBniVenRubriekenProvider(rubriekCreater),
                new AangifteBniVenRubriekenInternProvider(rubriekCreater),
                new AangifteBniVenBerekeningProvider(new VerworpenUitgavenRubriekenProvider()),
                new DossierInfoSchermBerekeningProvider(),
                new AangifteBniVenAssertionsProvider(isBiztaxEnabled),
                new AangifteBniVenAssertionHooksProvider(isBiztaxEnabled),
                new AangifteAssertionService()).Create();
        }

        /// <summary>
        /// Each Bijlage method below constructs a new attachment around the given return and hands
        /// it back; the factory keeps no reference to it, so the caller owns the result.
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

        /// <summary>
        /// Expression-bodied forms of the same pattern: one new attachment per call, built from the
        /// passed return.
        /// </summary>
        public Bijlage274APT9 CreateBijlage274APT9(IAangifteMetConstraints aangifteMetConstraints) => new Bijlage274APT9(aangifteMetConstraints);
        public BijlageConventions CreateBijlageConventions(IAangifteMetConstraints aangifteMetConstraints) => new BijlageConventions(aangifteMetConstraints);
        public Bijlage275SE CreateBijlage275SE(IAangifteMetConstraints aangifteMetConstraints) => new Bijlage275SE(aangifteMetConstraints);

        public IAangifteRubriekTextProvider CreateAangifteRubriekTextProvider(Berekeningsprotocol protocol)
        {
            // The text provider always reads from the Aangifte2752A1Txt_g resources, whatever
            // protocol is passed.
            return new AangifteRubriekTextProviderBiztaxAangifteRubriek(Aangifte2752A1Txt_g.ResourceManager);
        }

        /// <summary>
        /// Delegates with the same protocol, so returns obtained through IHoofdaangifteFactory
        /// match those from CreateAangifteBniVen.
        /// </summary>
        public IAangifteMetConstraints Create(Berekeningsprotocol protocol)
        {
            return CreateAangifteBniVen(protocol);
        }
    }
}
