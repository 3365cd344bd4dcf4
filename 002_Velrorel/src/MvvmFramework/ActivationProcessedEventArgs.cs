using System;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Raised by IConductor.ActivationProcessed once an item was (or failed to be) activated.
    /// </summary>
    public class ActivationProcessedEventArgs : EventArgs
    {
        public IScreen Item { get; set; }

        public bool Success { get; set; }
    }
}
