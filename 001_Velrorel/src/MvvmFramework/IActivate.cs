using System;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Denotes an instance that needs to be activated.
    /// </summary>
    public interface IActivate
    {
        /// <summary>
        /// Gets a value indicating whether this instance is currently active.
        /// </summary>
        bool IsActive { get; }
        /// <summary>
        /// Activates this instance.
        /// </summary>
        void Activate();
        /// <summary>
        /// Activation state has changed.
        /// </summary>
        event EventHandler<ActivationEventArgs> Activated;
    }
}
