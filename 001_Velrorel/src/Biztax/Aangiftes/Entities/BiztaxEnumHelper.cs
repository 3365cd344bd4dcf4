/*
 * Hands the BiztaxEnums resource manager to EnumHelper, so enum texts are looked up in that
 * resource set.
 */
using Velrorel.Biztax.Enums;
using Velrorel.Core.Domain.Biztax;
using WelmeNex.Velrorel.Utility;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    public class BiztaxEnumHelper : EnumHelper
    {
        public BiztaxEnumHelper()
            : base(BiztaxEnums.ResourceManager)
        {
        }
    }
}
