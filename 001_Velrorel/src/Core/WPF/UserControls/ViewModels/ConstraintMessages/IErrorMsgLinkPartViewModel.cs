/*
 * Message part whose Set takes a rubriek id and a string callback in addition to its text.
 */
using System;

namespace Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages
{
    public interface IErrorMsgLinkPartViewModel : IErrorMsgPartViewModel
    {
        void Set(string text, string rubriekId, Action<string> onRubriekRequested);
    }
}
