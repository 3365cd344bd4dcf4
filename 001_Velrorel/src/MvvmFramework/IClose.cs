using System;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Denotes an instance that can be closed.
    /// </summary>
    public interface IClose
    {
        /// <summary>
        /// Tries to close this instance.
        /// </summary>
        void TryClose();
        /// <summary>
        /// The answer is passed to the callback, so an implementation may decide asynchronously.
        /// </summary>
        void CanClose(Action<bool> callback);
    }
}
