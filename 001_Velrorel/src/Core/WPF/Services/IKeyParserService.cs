/*
 * Classifies a WPF Key as decimal-number input or as a minus sign.
 */
using System.Windows.Input;

namespace Velrorel.Core.WPF.Services
{
    public interface IKeyParserService
    {
        bool IsDecimalNumber(Key key);
        bool IsMinusSign(Key key);
    }
}
