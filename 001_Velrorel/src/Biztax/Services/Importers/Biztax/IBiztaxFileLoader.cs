/*
 * Loads a Biztax file from a path or from a Stream and exposes the dossier data, person data and
 * facts as settable properties. In both Load overloads, baseSchemaPath is optional and defaults to
 * an empty string.
 */
using System.Collections.Generic;
using System.IO;
using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Importers.Biztax
{
    public interface IBiztaxFileLoader
    {
        BiztaxDossierGegevens DossierInfoVennootschap { get; set; }
        IBiztaxPersoonGegevens BiztaxPersoonGegevens { get; set; }
        IEnumerable<BiztaxFact> Facts { get; set; }

        void Load(string filename, string baseSchemaPath = "");
        void Load(Stream fileStream, string baseSchemaPath = "");
    }
}
