/*
 * Updates an IAangifte from IVerworpenUitgaven and returns nothing. isKbActive is optional and is
 * false when omitted.
 */
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Services.VerworpenUitgaven {
    public interface IVerworpenUitgavenToAangifteService {
        void UpdateAangifteFromVerworpenUitgaven(IAangifte aangifte, IVerworpenUitgaven verworpenUitgaven, bool isKbActive = false);
    }
}
