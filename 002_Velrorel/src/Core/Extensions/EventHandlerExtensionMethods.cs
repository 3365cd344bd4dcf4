using System;

namespace Velrorel.Core.Extensions
{
    /// <summary>
    /// Raising an event without first checking it for subscribers.
    /// </summary>
    public static class EventHandlerExtensionMethods
    {
        /// <summary>
        /// Calls the handler when anyone subscribed; an event without subscribers (null) does
        /// nothing.
        /// </summary>
        public static void SafeInvoke<T>(this EventHandler<T> handler, object sender, T args)
        {
            if (handler != null)
            {
                handler(sender, args);
            }
        }
    }
}
