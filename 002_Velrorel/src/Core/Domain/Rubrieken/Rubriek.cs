using System;
using System.Collections.Generic;
using System.Linq;

using Velrorel.Core.Dossier;

namespace Velrorel.Core.Domain.Rubrieken
{
    /// <summary>
    /// Een rubriek van de aangifte: getypeerde waarde met standaardwaarde, restrictie, fouten per
    /// id en de events waarop schermen, berekeningen en assertions inhaken.
    /// </summary>
    public class Rubriek<T> : RubriekBase<T>, IRubriek
        where T : IComparable
    {
        /// <summary>
        /// Id of the error that the ValueRestriction sets; other ids come from assertions and
        /// annex checks through SetError.
        /// </summary>
        public const string RestrictionErrorId = "restriction";

        private readonly List<KeyValuePair<string, string>> _errors = new List<KeyValuePair<string, string>>();
        private IRestriction<T> _valueRestriction;
        private bool _visible = true;
        private bool _inputEnabled = true;

        public T DefaultValue { get; private set; }

        /// <summary>
        /// The value is first passed through the restriction's Restrict (rounding). A value the
        /// restriction does not validate is refused: the old value stays and the restriction
        /// error is set. An accepted value clears that error. Only a real change raises
        /// OnValueChanged.
        /// </summary>
        public override T Value
        {
            get { return _value; }
            set
            {
                if (_valueRestriction != null)
                {
                    value = _valueRestriction.Restrict(value);
                    if (!_valueRestriction.Validate(value))
                    {
                        SetError(RestrictionErrorId, _valueRestriction.GetErrorMessage(value));
                        return;
                    }
                    SetError(RestrictionErrorId, string.Empty);
                }

                if (Equals(_value, value)) return;
                _value = value;
                RaiseChangedEvent();
            }
        }

        public IRestriction<T> ValueRestriction
        {
            get { return _valueRestriction; }
            set
            {
                _valueRestriction = value;
                UpdateRestrictionError();
            }
        }

        IRestriction IRubriek.ValueRestriction
        {
            get { return ValueRestriction; }
            set { ValueRestriction = (IRestriction<T>) value; }
        }

        object IRubriek.DefaultValue
        {
            get { return DefaultValue; }
        }

        /// <summary>
        /// The first message that is not empty, in the order the error ids were first set.
        /// </summary>
        public string Error
        {
            get
            {
                var error = _errors.FirstOrDefault(e => !string.IsNullOrEmpty(e.Value));
                return error.Value ?? string.Empty;
            }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                Raise(OnVisibilityChanged);
            }
        }

        public bool InputEnabled
        {
            get { return _inputEnabled; }
            set
            {
                if (_inputEnabled == value) return;
                _inputEnabled = value;
                Raise(OnInputEnabled);
            }
        }

        public Rubriek(int id, T value, T defaultValue)
            : base(id, value)
        {
            DefaultValue = defaultValue;
        }

        /// <summary>
        /// A rubriek holding a value, whose default is the type's default (0 for amounts).
        /// </summary>
        public Rubriek(int id, T value)
            : this(id, value, default(T))
        {
        }

        public Rubriek(int id, T defaultValue, IRestriction<T> valueRestriction)
            : this(id, defaultValue, defaultValue)
        {
            ValueRestriction = valueRestriction;
        }

        /// <summary>
        /// A copy with the same value, default, restriction, errors and flags, but without the
        /// event handlers of this rubriek.
        /// </summary>
        public Rubriek<T> Clone()
        {
            var clone = new Rubriek<T>(Id, _value, DefaultValue)
            {
                _valueRestriction = _valueRestriction,
                _visible = _visible,
                _inputEnabled = _inputEnabled
            };
            clone._errors.AddRange(_errors);
            return clone;
        }

        IRubriek IRubriek.Clone()
        {
            return Clone();
        }

        public void RaiseChangedEvent()
        {
            Raise(OnValueChanged);
        }

        public void Focus()
        {
            Raise(OnFocus);
        }

        /// <summary>
        /// Sets the restriction error from the current value; without a restriction it is cleared.
        /// </summary>
        public void UpdateRestrictionError()
        {
            SetError(RestrictionErrorId, _valueRestriction == null ? string.Empty : _valueRestriction.GetErrorMessage(_value));
        }

        /// <summary>
        /// An empty message clears the error of that id. OnErrorChanged is raised only when the
        /// shown Error changes.
        /// </summary>
        public void SetError(string errorId, string errorMessage)
        {
            var oldError = Error;
            var index = _errors.FindIndex(e => e.Key == errorId);
            var entry = new KeyValuePair<string, string>(errorId, errorMessage ?? string.Empty);
            if (index < 0)
                _errors.Add(entry);
            else
                _errors[index] = entry;

            var newError = Error;
            if (oldError == newError) return;
            var handler = OnErrorChanged;
            if (handler != null) handler(this, new ErrorChangedEventHandler(newError));
        }

        /// <summary>
        /// Puts the default value back without OnValueChanged; OnValueReset is raised instead.
        /// </summary>
        public void Reset()
        {
            _value = DefaultValue;
            UpdateRestrictionError();
            Raise(OnValueReset);
        }

        /// <summary>
        /// Ingevuld is a value that differs from the default; for text also the empty string
        /// counts as not filled in.
        /// </summary>
        public bool IsIngevuld()
        {
            var text = _value as string;
            if (text != null || _value == null) return !string.IsNullOrEmpty(text) && !Equals(_value, DefaultValue);
            return !Equals(_value, DefaultValue);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }

        public event EventHandler OnValueChanged;
        public event EventHandler OnValueReset;
        public event EventHandler OnVisibilityChanged;
        public event EventHandler OnInputEnabled;
        public event EventHandler OnFocus;
        public event EventHandler<ErrorChangedEventHandler> OnErrorChanged;
    }
}
