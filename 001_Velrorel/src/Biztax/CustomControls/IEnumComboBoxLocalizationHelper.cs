/*
 * Turns a value of the given type into localized display text.
 */
using System;

namespace Velrorel.Biztax.CustomControls
{
    public interface IEnumComboBoxLocalizationHelper
    {
        string Translate(Type type, string value);
    }
}
