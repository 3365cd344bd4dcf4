/*
 * Gives a dossier a new identity by writing a freshly generated GUID string into its company info,
 * replacing any id it already had.
 */
using System;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Dossier;
using Velrorel.Core;

namespace Velrorel.Biztax.Services.Persistence
{
    public class DossierIdGenerator<T> : IDossierIdGenerator<T> 
        where T : IDossierBiztaxModule
    {
        #region IDossierIdGenerator<T> Members

        public void GenerateNewDossierId(T dossier)
        {
            dossier.DossierInfoVennootschap.DossierId = Guid.NewGuid().ToString();
        } 

        #endregion        
    }
}
