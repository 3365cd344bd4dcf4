/*
 * Holds two declarations for a dossier given through Set, along with behaviors to create, copy
 * over values, load and save, and a settable CanLoad flag. As an INotifyPropertyChanged, it can
 * report property changes to bindings.
 */
using System.ComponentModel;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Venb.Services
{
    public interface IVenbDirectAangifteService : INotifyPropertyChanged
    {
        void Set (IDossierVenb dossier);

        #region Properties

        IAangifte AangifteVenbDirect { get; set; }
        IAangifte Aangifte2751A { get; set; }

        #endregion

        #region Behaviors

        bool CanLoad { get; set; }
        void New ();
        void OvernameWaardesAangifte ();
        void LoadFromDossier ();
        void SaveToDossier ();

        #endregion

    }
}
