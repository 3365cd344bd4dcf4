/*
 * Passes the BiztaxEnums resource manager to the base EnumHelper and adds no other behaviour.
 */
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    public class BiztaxEnumHelper : EnumHelper
    {
        public BiztaxEnumHelper() : base(BiztaxEnums.ResourceManager) { }
    }
}
