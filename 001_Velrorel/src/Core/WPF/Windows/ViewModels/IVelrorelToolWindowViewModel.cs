/*
 * Tool window screen that hosts the IToolWindowContentScreen passed to Set along with a title, and
 * exposes a settable Action<Key> OnKeyPress.
 */
using System;
using System.Windows.Input;
using Caliburn.Micro;

namespace Velrorel.Core.WPF.Windows.ViewModels
{


    public interface IVelrorelToolWindowViewModel : IScreen
    {
        bool ShowPrintAndInformation {get;set;}
        void SetSendEnterAsTabBehaviour(bool value);
        Action<Key> OnKeyPress { get; set; }

        void Set(string title, IToolWindowContentScreen contentScreen);
    }
}
