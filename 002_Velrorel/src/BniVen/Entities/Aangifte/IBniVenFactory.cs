/*
 * Groups the creation of a return and its attachments behind one interface. CreateAangifteBniVen
 * builds an IAangifteMetConstraints from a protocol, and every Bijlage creation method takes such
 * an IAangifteMetConstraints, so the return is created before any attachment. Four parameterless
 * methods build supporting objects that need no input. CreateAangifteRubriekTextProvider takes a
 * Berekeningsprotocol, as the return creator does.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.BniVen.Entities.Aangifte
{
    public interface IBniVenFactory
    {
        /// <summary>
        /// The return type is written with its full namespace, and its type name equals the last
        /// segment of that namespace.
        /// </summary>
        Velrorel.Biztax.Entities.VerworpenUitgaven.VerworpenUitgaven CreateVerworpenUitgaven();
        DossierInfoVennootschap CreateDossierInfoVennootschap();
        BiztaxPersoonGegevens CreateBiztaxPersoonGegevens();
        BiztaxBijlagen CreateBiztaxBijlagen();

        IAangifteMetConstraints CreateAangifteBniVen(Velrorel.Core.Domain.Berekeningsprotocol protocol);

        /// <summary>
        /// Each attachment creator receives the return built by CreateAangifteBniVen. The interface
        /// imposes no order among the attachment calls themselves.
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
        Bijlage274APT8 CreateBijlage274APT8(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage274APT9 CreateBijlage274APT9(IAangifteMetConstraints aangifteMetConstraints);
        BijlageConventions CreateBijlageConventions(IAangifteMetConstraints aangifteMetConstraints);
        Bijlage275SE CreateBijlage275SE(IAangifteMetConstraints aangifteMetConstraints);

        IAangifteRubriekTextProvider CreateAangifteRubriekTextProvider(Berekeningsprotocol protocol);
    }
}
