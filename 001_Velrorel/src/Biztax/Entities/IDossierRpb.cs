/*
 * Extends the Biztax dossier for one module with a main aangifte with constraints and only two
 * bijlagen, 2765A and 274APT8.
 */
using System.ComponentModel;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Entities
{
    public interface IDossierRpb : IDossierBiztaxModule, IDossierFile, INotifyPropertyChanged
    {
        IAangifteMetConstraints Aangifte2765A { get; set; }
        Bijlage2765A Bijlage2765A { get; set; }
        Bijlage274APT8 Bijlage274APT8 { get; set; }
    }
}
