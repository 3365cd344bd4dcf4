/*
 * Common base for message parts: a screen exposing read-only Text.
 */
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages
{
    public interface IErrorMsgPartViewModel : IScreen
    {
        string Text { get; }
    }
}
