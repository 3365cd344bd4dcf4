/*
 * Defines the dossier contract shared by the Biztax modules. It covers the module, the calculation
 * protocol, company and contact data, and the aangiftes and bijlagen, including the main aangifte
 * with constraints, plus lookup of a bijlage by number.
 */
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Entities
{
    public interface IDossierBiztaxModule : IDossierFile, INotifyPropertyChanged
    {
        BiztaxModules Module { get; }

        Berekeningsprotocol GetBerekeningsprotocol();

        IDossierInfoVennootschap DossierInfoVennootschap { get; set; }

        IBiztaxPersoonGegevens BiztaxPersoon { get; set; }

        IBiztaxBijlagen BiztaxDocumenten { get; set; }

        IEnumerable<IAangifte> Aangiftes { get; }

        IEnumerable<IBijlage> Bijlages { get; }

        IAangifteMetConstraints HoofdAangifte { get; }

        IBijlage GetBijlage(BiztaxAangifteNummers nummer);

        /// <summary>
        /// Typed variant of GetBijlage; the type argument must implement IBijlage.
        /// </summary>
        T GetBijlage<T>(BiztaxAangifteNummers nummer) where T : IBijlage;


    }
}
