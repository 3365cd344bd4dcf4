/*
 * Builds the RPB declaration and its related objects: dossier info, person data, attachments, the
 * two bijlagen and the rubriek text provider. CreateAangifteRpb plugs both rubriek providers and
 * the calculation, assertion and hook providers into an AangifteFactory, then returns that
 * factory's result. Create(protocol) calls it, so every call gives a new declaration whatever the
 * protocol.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Domain.AangifteDocumentFactories;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Rpb.Entities.Aangifte
{
    public class RpbFactory : IRpbFactory, IHoofdaangifteFactory
    {
        public DossierInfoVennootschap CreateDossierInfoVennootschap()
        {
            return new DossierInfoVennootschap(LegalForm.LegalFormCode_017);
        }

        public BiztaxPersoonGegevens CreateBiztaxPersoonGegevens()
        {
            return new BiztaxPersoonGegevens();
        }

        public BiztaxBijlagen CreateBiztaxBijlagen()
        {
            return new BiztaxBijlagen();
        }

        public IAangifteMetConstraints CreateAangifteRpb()
        {
            // Read once per call and passed to both the assertions provider and the assertion
            // hooks provider, so both see the same setting for this declaration.
            var enableBiztax = GlobalSettings.Default.IsBiztaxEnabled();
            // One creater instance is shared by the visible and the internal rubriek providers.
            var rubriekCreater = new RubriekCreater();

            var factory = new AangifteFactory(
                new AangifteRpbRubriekenProvider(rubriekCreater),
                new AangifteRpbRubriekenInternProvider(rubriekCreater),
                new AangifteRpbBerekeningProvider(),
                new AangifteRpbAssertionsProvider(enableBiztax),
                new AangifteRpbAssertionHooksProvider(enableBiztax),
                new AangifteAssertionService()
                );

            // A new AangifteFactory is built on every call, so no provider or declaration is
            // reused between calls.
            return factory.Create();
        }

        public Bijlage2765A CreateBijlage2765A(IAangifteMetConstraints hoofdaangifte)
        {
            // Each bijlage is built on the given hoofdaangifte, and a new one is created on every
            // call.
            return new Bijlage2765A(hoofdaangifte);
        }

        public Bijlage274APT8 CreateBijlage274APT8(IAangifteMetConstraints hoofdaangifte)
        {
            return new Bijlage274APT8(hoofdaangifte);
        }

        public IAangifteRubriekTextProvider CreateAangifteRubriekTextProvider(Berekeningsprotocol protocol)
        {
            // Both branches use Aangifte2765ATxt_g.ResourceManager, so the protocol does not
            // change the provider that comes back.
            switch (protocol)
            {
                case Berekeningsprotocol.OudSysteem:
                    return new AangifteRubriekTextProviderBiztaxAangifteRubriek(Aangifte2765ATxt_g.ResourceManager);
                default:
                    return new AangifteRubriekTextProviderBiztaxAangifteRubriek(Aangifte2765ATxt_g.ResourceManager);
            }
        }

        public IAangifteMetConstraints Create(Berekeningsprotocol protocol)
        {
            // The protocol is not used; this does the same as calling CreateAangifteRpb directly.
            return CreateAangifteRpb();
        }
    }
}
