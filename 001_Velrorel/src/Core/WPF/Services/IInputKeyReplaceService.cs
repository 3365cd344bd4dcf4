/*
 * Try-pattern lookup that returns true and a replacement string when a WPF key has one.
 */
using System.Windows.Input;

namespace Velrorel.Core.WPF.Services
{
    public interface IInputKeyReplaceService
    {
        bool TryReplaceKey(Key key, out string stringValue);
    }
}
