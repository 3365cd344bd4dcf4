/*
 * Creates the parts of an Rpb declaration: dossier and person data, the bijlagen container, the
 * main declaration and a rubriek text provider for a protocol. Both bijlage methods take the main
 * declaration as an argument, so a caller has to create it first.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;


namespace Velrorel.Rpb.Entities.Aangifte
{
    public interface IRpbFactory
    {
        DossierInfoVennootschap CreateDossierInfoVennootschap();
        BiztaxPersoonGegevens CreateBiztaxPersoonGegevens();
        BiztaxBijlagen CreateBiztaxBijlagen();
        IAangifteMetConstraints CreateAangifteRpb();

        Bijlage2765A CreateBijlage2765A(IAangifteMetConstraints hoofdaangifte);
        Bijlage274APT8 CreateBijlage274APT8(IAangifteMetConstraints hoofdaangifte);

        IAangifteRubriekTextProvider CreateAangifteRubriekTextProvider(Berekeningsprotocol protocol);
    }
}
