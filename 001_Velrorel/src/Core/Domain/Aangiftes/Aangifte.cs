/*
 * Wraps a collection of rubrieken as a declaration and raises PropertyChanged when a caller
 * reports a change.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.Aangiftes
{
    public class Aangifte : IAangifte
    {
        private bool _hasErrors;
        private bool _isIngevuld;

        public RubriekCollection Rubrieken { get; set; }

        public bool HasErrors
        {
            get { return _hasErrors; }
        }

        public bool IsIngevuld
        {
            get { return _isIngevuld; }
        }

        public Aangifte(RubriekCollection rubrieken)
        {
            // A null collection is replaced by an empty one, so Rubrieken is not null right after
            // construction.
            Rubrieken = rubrieken ?? new RubriekCollection();
        }

        public IAangifte Clone()
        {
            // The clone gets the collection returned by Rubrieken.Clone() and copies both status
            // flags into its private fields.
            return new Aangifte(Rubrieken.Clone())
            {
                _hasErrors = HasErrors,
                _isIngevuld = IsIngevuld
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyOfPropertyChange(string property)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
