using System;
using Velrorel.Core.Domain;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Domain
{
    /// <summary>
    /// Interface dat een class specificeert die in staat is de dossier te bevatten.
    /// Conform deze interface is dit op 1 module gebonden en heeft de andere module geen invloed op deze container.
    /// "Changes" door de gui zullen op deze container werken.
    /// </summary>
    public interface ICurrentDossierContainer
    {
        /// <summary>
        /// Subscribers should read Dossier again after this fires rather than keep an earlier
        /// reference.
        /// </summary>
        event EventHandler<CurrentDossierChangedEventArgs<IDossierBiztaxModule>> OnDossierChanged;

        /// <summary>
        /// The container is bound to this single module, and dossiers of other modules do not
        /// affect it.
        /// </summary>
        BiztaxModules Module { get; }

        IDossierBiztaxModule Dossier { get; }

        /// <summary>
        /// Sets the dossier for a given module
        /// </summary>
        void SetDossier(IDossierBiztaxModule dossier);
    }
}
