/*
 * Loads BiztaxFact values without parameters and returns them as an ICollection.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities.Biztax;

namespace Velrorel.Biztax.Services.Importers.Biztax {
    public interface IGepsioImporter {

        ICollection<BiztaxFact> LoadFacts();
    }
}
