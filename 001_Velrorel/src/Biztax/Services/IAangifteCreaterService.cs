/*
 * Builds aangiftes and their bijlagen. The three CreateAangifte methods return
 * IAangifteMetConstraints. Every CreateBijlage method takes an IAangifteMetConstraints, so a
 * caller first creates an aangifte and then passes it to each bijlage builder it needs.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Services {
    public interface IAangifteCreaterService {
        /// <summary>
        /// Shares its parameter type with CreateAangifte2752A1; the same
        /// IVerworpenUitgavenRubriekenProviderService type is the settable property on
        /// IVerworpenUitgaven.
        /// </summary>
        IAangifteMetConstraints CreateAangifte2751A(IVerworpenUitgavenRubriekenProviderService verworpenUitgavenRubriekenProviderService);
        IAangifteMetConstraints CreateAangifte2752A1(IVerworpenUitgavenRubriekenProviderService verworpenUitgavenRubriekenProviderService);
        /// <summary>
        /// The only aangifte builder without parameters, so no verworpen uitgaven provider reaches
        /// it through this signature.
        /// </summary>
        IAangifteMetConstraints CreateAangifte2765A();
        /// <summary>
        /// Each bijlage method returns its concrete Bijlage class rather than an interface, which
        /// gives callers direct access to type-specific members.
        /// </summary>
        Bijlage2751A CreateBijlage2751A(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage2043 CreateBijlage2043(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275B CreateBijlage275B(IAangifteMetConstraints aangifteMetConstraints);        
        Bijlage275C CreateBijlage275C(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275F CreateBijlage275F(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275K CreateBijlage275K(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage276K CreateBijlage276K(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage276N CreateBijlage276N(IAangifteMetConstraints aangifteMetConstraints);        
        Bijlage275P CreateBijlage275P(IAangifteMetConstraints aangifteMetConstraints);        
        Bijlage276P CreateBijlage276P(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275R CreateBijlage275R(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275U CreateBijlage275U(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275W CreateBijlage275W(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage276T CreateBijlage276T(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage276W1 CreateBijlage276W1(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage276W2 CreateBijlage276W2(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage276W3 CreateBijlage276W3(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage276W4 CreateBijlage276W4(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage328K CreateBijlage328K(IAangifteMetConstraints aangifteMetConstraints);        
        Bijlage328L CreateBijlage328L(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage274APT8 CreateBijlage274APT8(IAangifteMetConstraints aangifteMetConstraints);
    }
}
