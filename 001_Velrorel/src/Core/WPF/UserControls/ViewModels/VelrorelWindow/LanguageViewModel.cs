/*
 * Exposes the language read from settings and raises OnSwitchLanguage when the user asks to
 * switch, leaving the actual switch to the event's subscribers.
 */
using System;
using Caliburn.Micro;
using Velrorel.Core.Services.Commands;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public class LanguageViewModel : Screen, ILanguageViewModel
    {
        private readonly IVelrorelCommandsVaria _velrorelCommands;

        public Languages CurrentLanguage { get; private set; }
        public event EventHandler OnSwitchLanguage;

        public LanguageViewModel(
            IVelrorelCommandsVaria velrorelCommands)
        {
            _velrorelCommands = velrorelCommands;
            // Read only once, here; this class never updates CurrentLanguage afterwards.
            CurrentLanguage = Settings.Default.language.Value;
            Console.WriteLine("CUrrentLanguage = " + CurrentLanguage);
        }

        public void SwitchLanguage()
        {
            // Does nothing if no one has subscribed.
            if (OnSwitchLanguage != null) OnSwitchLanguage(this, new ActivationEventArgs());
        }
    }
}
