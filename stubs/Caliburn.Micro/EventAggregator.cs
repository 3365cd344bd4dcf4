// Stand-in for Caliburn.Micro 3.x (not served by any registry): publish/subscribe between view
// models, written from the calls this program makes. Free of WPF types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Caliburn.Micro
{
    /// <summary>
    /// A subscriber that handles messages of type TMessage (and of types derived from it).
    /// </summary>
    public interface IHandle<TMessage>
    {
        void Handle(TMessage message);
    }

    public interface IEventAggregator
    {
        /// <summary>
        /// Subscribes each IHandle&lt;T&gt; the subscriber implements. The subscriber is held weakly.
        /// </summary>
        void Subscribe(object subscriber);

        /// <summary>
        /// Delivers the message to every live subscriber that handles its type, through marshal.
        /// </summary>
        void Publish(object message, Action<System.Action> marshal);
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly List<Handler> _handlers = new List<Handler>();

        public virtual void Subscribe(object subscriber)
        {
            if (subscriber == null) throw new ArgumentNullException("subscriber");
            lock (_handlers)
            {
                if (_handlers.Any(h => h.Matches(subscriber))) return;
                _handlers.Add(new Handler(subscriber));
            }
        }

        public virtual void Publish(object message, Action<System.Action> marshal)
        {
            if (message == null) throw new ArgumentNullException("message");
            if (marshal == null) throw new ArgumentNullException("marshal");

            Handler[] toNotify;
            lock (_handlers)
            {
                _handlers.RemoveAll(h => h.IsDead);
                toNotify = _handlers.ToArray();
            }

            marshal(() =>
            {
                var messageType = message.GetType();
                foreach (var handler in toNotify)
                    handler.Handle(messageType, message);
            });
        }

        private class Handler
        {
            private readonly WeakReference _subscriber;
            private readonly List<KeyValuePair<Type, MethodInfo>> _methods = new List<KeyValuePair<Type, MethodInfo>>();

            public Handler(object subscriber)
            {
                _subscriber = new WeakReference(subscriber);
                foreach (var iface in subscriber.GetType().GetInterfaces()
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IHandle<>)))
                {
                    _methods.Add(new KeyValuePair<Type, MethodInfo>(iface.GetGenericArguments()[0], iface.GetMethod("Handle")));
                }
            }

            public bool IsDead
            {
                get { return _subscriber.Target == null; }
            }

            public bool Matches(object instance)
            {
                return ReferenceEquals(_subscriber.Target, instance);
            }

            public void Handle(Type messageType, object message)
            {
                var target = _subscriber.Target;
                if (target == null) return;
                foreach (var pair in _methods)
                {
                    if (pair.Key.IsAssignableFrom(messageType))
                        pair.Value.Invoke(target, new[] { message });
                }
            }
        }
    }

    public static class EventAggregatorExtensions
    {
        /// <summary>
        /// Publishes the message on the UI thread.
        /// </summary>
        public static void PublishOnUIThread(this IEventAggregator eventAggregator, object message)
        {
            eventAggregator.Publish(message, Execute.OnUIThread);
        }
    }
}
