// Stand-in for Caliburn.Micro 3.x (not served by any registry): running work on the UI thread.
// Free of WPF types: the WPF part (BootstrapperBase) hands in the dispatcher's marshaller.
using System;

namespace Caliburn.Micro
{
    internal static class Execute
    {
        /// <summary>
        /// Runs an action on the UI thread. Until a UI thread is known (tests, start-up) the
        /// action runs on the calling thread.
        /// </summary>
        internal static Action<System.Action> UIThreadMarshaller { get; set; }

        internal static void OnUIThread(System.Action action)
        {
            var marshaller = UIThreadMarshaller;
            if (marshaller == null)
                action();
            else
                marshaller(action);
        }
    }
}
