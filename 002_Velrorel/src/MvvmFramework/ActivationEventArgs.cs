using System;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Raised by IActivate.Activated; WasInitialized tells whether this was the first activation.
    /// </summary>
    public class ActivationEventArgs : EventArgs
    {
        public bool WasInitialized { get; set; }
    }
}
