/*
 * Covariant event exposing the changed IDossierBiztaxModule dossier and its IDossierFile info.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Events {
    public interface IDossierChangedEvent<out T> where T : IDossierBiztaxModule {
        T Dossier { get; }
        IDossierFile FileInfo { get; }
    }
}
