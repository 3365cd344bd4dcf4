// Stand-in for Caliburn.Micro 3.x (not served by any registry): property change notification,
// written from the calls this program makes. Free of WPF types, so tests can load it under Mono.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Caliburn.Micro
{
    /// <summary>
    /// An object that can raise PropertyChanged on request.
    /// </summary>
    public interface INotifyPropertyChangedEx : INotifyPropertyChanged
    {
        void NotifyOfPropertyChange(string propertyName = null);
    }

    /// <summary>
    /// Base class for bindable objects. Change events are raised on the UI thread when one is known.
    /// </summary>
    public class PropertyChangedBase : INotifyPropertyChangedEx
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property; without a name, for the calling member.
        /// </summary>
        public virtual void NotifyOfPropertyChange([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler == null) return;
            Execute.OnUIThread(() => handler(this, new PropertyChangedEventArgs(propertyName)));
        }

        /// <summary>
        /// Raises PropertyChanged for the property the lambda reads, as in NotifyOfPropertyChange(() => Naam).
        /// </summary>
        public void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            NotifyOfPropertyChange(GetMemberName(property));
        }

        internal static string GetMemberName(LambdaExpression expression)
        {
            var body = expression.Body;
            // A value-typed property is wrapped in a conversion to object.
            var unary = body as UnaryExpression;
            if (unary != null) body = unary.Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("The expression must read a property or field.", "expression");
            return member.Member.Name;
        }
    }
}
