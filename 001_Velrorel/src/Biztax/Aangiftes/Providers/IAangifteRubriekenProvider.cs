using Velrorel.Core.Dossier;
using System.Collections.Generic;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    /// <summary>
    /// GetRubrieken returns the rubrieken themselves. GetCalculatedRubrieken returns only ids,
    /// marking which rubrieken the calculator computes.
    /// </summary>
    public interface IAangifteRubriekenProvider
    {
        /// <summary>
        /// <inheritdoc cref="IRubriek"/>
        /// </summary>
        IEnumerable<IRubriek> GetRubrieken();

        /// <summary>
        /// Geeft een lijst terug van de <see cref="IRubriek.RubriekId"/> van alle <see cref="IRubriek"/> 
        /// die berekend moeten worden in de calculator. 
        /// </summary>
        IEnumerable<int> GetCalculatedRubrieken();
    }
}
