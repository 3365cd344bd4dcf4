using System;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Denotes an instance that needs to be deactivated.
    /// </summary>
    public interface IDeactivate
    {
        event EventHandler<DeactivationEventArgs> AttemptingDeactivation;
        /// <summary>
        /// AttemptingDeactivation and Deactivated bracket this call; close marks the deactivation
        /// as closing.
        /// </summary>
        void Deactivate(bool close);
        event EventHandler<DeactivationEventArgs> Deactivated;
    }
}
