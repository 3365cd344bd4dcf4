/*
 * Declares attachment 275LF with a single boolean slot, numbered 1, that defaults to false under
 * the Boolean restriction, and exposes it as a typed property; its Commit does nothing.
 */
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Services;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    ///   Aangifte bijlage 275LF
    /// </summary>
    public class Bijlage275LF : Bijlage
    {
        public Bijlage275LF(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte275LF)
        {
            Rubrieken.Add<bool>(1,
                                false,
                                AangifteRestrictions.Boolean,
                                true);
        }

        /// <summary>
        /// Reads slot 1 as added in the constructor, and the cast matches the bool type given
        /// there.
        /// </summary>
        public Rubriek<bool> VoldaanAanWettelijkeVerplichting275LF => (Rubriek<bool>)Rubrieken[1];

        public void Commit()
        {
        }
    }
}
