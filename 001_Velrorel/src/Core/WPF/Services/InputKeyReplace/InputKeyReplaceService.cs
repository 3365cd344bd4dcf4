/*
 * Maps the numeric keypad's decimal key to a comma and returns false with an empty string for
 * every other key.
 */
namespace Velrorel.Core.WPF.Services.InputKeyReplace
{
    using System.Windows.Input;

    public class InputKeyReplaceService : IInputKeyReplaceService
    {
        public bool TryReplaceKey(Key key, out string stringValue)
        {
            if (key == Key.Decimal)
            {
                stringValue = ",";
                return true;
            }

            stringValue = string.Empty;
            return false;
        }
    }
}
