/*
 * Wraps a concept collection as an IAangifteWithConcepts: both explicit indexers pass their key
 * straight to Concepts, and property-change events go out only when NotifyOfPropertyChange is
 * called.
 */
using System;
using System.ComponentModel;
using Velrorel.Core.Domain.Concepts;

namespace Velrorel.Core.Domain.Aangiftes
{
    public class AangifteWithConcepts : IAangifteWithConcepts
    {
        private bool _hasErrors;
        private bool _isIngevuld;

        public AangifteWithConcepts(IConceptCollection concepts)
        {
            // The null check applies only at construction; the public Concepts setter can still
            // replace the collection with any value.
            if (concepts == null) throw new ArgumentNullException("concepts");
            Concepts = concepts;
        }

        /// <summary>
        /// Explicit implementation, so this indexer is reachable only through an
        /// IAangifteWithConcepts reference.
        /// </summary>
        IConcept IAangifteWithConcepts.this[int rubriekId]
        {
            get { return Concepts.GetConcept(rubriekId); }
        }

        IConcept IAangifteWithConcepts.this[Enum conceptName]
        {
            get { return Concepts.GetConcept(conceptName); }
        }

        public IConceptCollection Concepts { get; set; }

        public bool HasErrors
        {
            get { return _hasErrors; }
        }

        public bool IsIngevuld
        {
            get { return _isIngevuld; }
        }

        public IAangifteWithConcepts Clone()
        {
            return null;
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyOfPropertyChange(string property)
        {
            // Fires only when a handler is attached; callers pass the property name themselves, as
            // no setter here raises the event.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        #endregion INotifyPropertyChanged
    }
}
