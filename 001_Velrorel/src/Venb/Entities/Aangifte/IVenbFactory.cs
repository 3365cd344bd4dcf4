/*
 * Creates every part of a VenB declaration: the accounting link and disallowed-expenses entities,
 * dossier and person data, the bijlagen container, the main 2751A declaration, twenty-nine bijlage
 * objects and a rubriek text provider. Each bijlage method takes an IAangifteMetConstraints, which
 * is the type CreateAangifte2751A returns, so a caller needs a declaration before building any
 * bijlage. Six of the methods have the same names and signatures as in IRpbFactory, but neither
 * interface inherits from the other. A shared caller would therefore need both types.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using KoppelingMetBoekhoudingEntity = Velrorel.Biztax.Entities.KoppelingMetBoekhouding.IKoppelingMetBoekhouding;


namespace Velrorel.Venb.Entities.Aangifte
{
    public interface IVenbFactory
    {
        /// <summary>
        /// The return type is the using alias for IKoppelingMetBoekhouding, so callers receive the
        /// interface rather than a concrete class.
        /// </summary>
        KoppelingMetBoekhoudingEntity CreateKoppelingMetBoekhouding();
        /// <summary>
        /// The type is written with its namespace path; Biztax resolves through the enclosing
        /// Velrorel namespace, and the class has the same name as its namespace.
        /// </summary>
        Biztax.Entities.VerworpenUitgaven.VerworpenUitgaven CreateVerworpenUitgaven();
        
        

        DossierInfoVennootschap CreateDossierInfoVennootschap();
        BiztaxPersoonGegevens CreateBiztaxPersoonGegevens();
        BiztaxBijlagen CreateBiztaxBijlagen();
        IAangifteMetConstraints CreateAangifte2751A();


        /// <summary>
        /// From here on, every factory method takes the same IAangifteMetConstraints argument.
        /// </summary>
        Bijlage2751A CreateBijlage2751A(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage2765A CreateBijlage2765A(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage2043 CreateBijlage2043(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275LF CreateBijlage275LF(IAangifteMetConstraints aangifteMetConstraints);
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
        Bijlage275A CreateBijlage275A(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275Inno CreateBijlage275Inno(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275COV CreateBijlage275COV(IAangifteMetConstraints aangifteMetConstraints);
        /// <summary>
        /// The APT8 bijlage also exists in IRpbFactory, with the same parameter type.
        /// </summary>
        Bijlage274APT8 CreateBijlage274APT8(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage274APT9 CreateBijlage274APT9(IAangifteMetConstraints aangifteMetConstraints);
        BijlageConventions CreateBijlageConventions(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275SE CreateBijlage275SE(IAangifteMetConstraints aangifteMetConstraints);

        /// <summary>
        /// Takes a Berekeningsprotocol instead of a declaration, so the protocol is the only input
        /// that selects the provider.
        /// </summary>
        IAangifteRubriekTextProvider CreateAangifteRubriekTextProvider(Berekeningsprotocol protocol);
    }
}
