/*
 * Maps an address from a Gepsio Tuple and a list of BiztaxFact values. Both methods return void,
 * so any result stays inside the implementation.
 */
using System.Collections.Generic;
using JeffFerguson.Gepsio;
using Velrorel.Biztax.Entities.Biztax;

namespace Velrorel.Biztax.Services.Importers.Biztax {
    public interface IBiztaxContactpersoonMapper {
        void MapAddress(Tuple adres);
        void MapBiztaxFacts(List<BiztaxFact> biztaxFacts);
    }
}
