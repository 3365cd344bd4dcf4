using System;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.CustomControls
{
    /// <summary>
    /// Translates the values of the Biztax enums from the Biztax enum resource table, whose keys
    /// have the form TypeName_MemberName (as EnumHelper reads them).
    /// </summary>
    public class BiztaxEnumComboBoxLocalizationHelper : IEnumComboBoxLocalizationHelper
    {
        public string Translate(Type type, string value)
        {
            return BiztaxEnums.ResourceManager.GetString(string.Format("{0}_{1}", type.Name, value));
        }
    }
}
