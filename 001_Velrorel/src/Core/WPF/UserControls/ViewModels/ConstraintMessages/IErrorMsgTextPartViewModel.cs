/*
 * Plain message part whose only input is the text passed to Set.
 */
namespace Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages
{
    public interface IErrorMsgTextPartViewModel : IErrorMsgPartViewModel
    {
        void Set(string text);
    }
}
