/*
 * Classifies keys: top-row and keypad digits count as numbers, and only OemMinus counts as a minus
 * sign, not keypad Subtract.
 */
namespace Velrorel.Core.WPF.Services.KeyParser
{
    using System.Windows.Input;

    public class KeyParserService : IKeyParserService
    {
        public bool IsDecimalNumber(Key key)
        {
            return !(key < Key.D0 || key > Key.D9) || (key >= Key.NumPad0 && key <= Key.NumPad9);
        }

        public bool IsMinusSign(Key key)
        {
            return key == Key.OemMinus;
        }
    }
}
