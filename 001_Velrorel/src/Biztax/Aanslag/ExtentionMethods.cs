/*
 * Holds a double extension used when derived amounts must not go below zero, such as the net
 * fiscal value in the annex rows.
 */
using Caliburn.Micro;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Base;
using Velrorel.Core.Listing;
using Velrorel.Core.Domain.Strategies.Codes;
using Velrorel.Core.Compiler;
using Velrorel.Core.Domain.Bedrijfsfiche;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Aanslag.Controllers;
using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Aangiftes.Template;
using Velrorel.Core.Dossier.Types.Spei;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Domain.Aanslagen.Aanvullingen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Biztax.Aangiftes.Daos.Aanslagen;
using Velrorel.Core.Domain.Aanslagen;

namespace Velrorel.Biztax.Aanslag
{
    public static class ExtentionMethods
    {
        /// <summary>
        /// Negative inputs become 0, and anything else comes back unchanged. Since NaN &lt; 0 and
        /// -0.0 &lt; 0 are both false, NaN and -0.0 are returned as they are.
        /// </summary>
        public static double ClampPositive(this double value)
        {
            if (value < 0) return 0;
            else return value;
        }
    }
}
