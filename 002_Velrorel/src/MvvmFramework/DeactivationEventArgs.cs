using System;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Raised around IDeactivate.Deactivate; WasClosed is the close argument.
    /// </summary>
    public class DeactivationEventArgs : EventArgs
    {
        public bool WasClosed { get; set; }
    }
}
