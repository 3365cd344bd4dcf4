/*
 * Imports BiztaxFact values, either as a whole sequence or one at a time through the single-fact
 * overload.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities.Biztax;

namespace Velrorel.Biztax.Services.Importers.Biztax {

    public interface IBiztaxFactImporter  {

        void Import(IEnumerable<BiztaxFact> biztaxFacts);
        void Import(BiztaxFact biztaxFact);
        
    }

}
