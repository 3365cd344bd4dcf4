using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Base of the classes that report property changes. While IsNotifying is false nothing is
    /// raised; Refresh reports every property as changed (empty name).
    /// </summary>
    public class PropertyChangedBase : INotifyPropertyChangedEx
    {
        public PropertyChangedBase()
        {
            IsNotifying = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsNotifying { get; set; }

        public virtual void NotifyOfPropertyChange(string propertyName)
        {
            if (IsNotifying)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises PropertyChanged for the property the lambda reads, as in NotifyOfPropertyChange(() => Naam).
        /// </summary>
        public void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            var body = property.Body as UnaryExpression;
            var member = (MemberExpression) (body != null ? body.Operand : property.Body);
            NotifyOfPropertyChange(member.Member.Name);
        }

        public void Refresh()
        {
            NotifyOfPropertyChange(string.Empty);
        }
    }
}
