/*
 * Stores concepts by their Name and funnels each stored concept's OnValueChanged into a single
 * OnConceptValueChanged event, which adds the concept to the context that changed. Lookups by name
 * go through the dictionary, and lookups by id use a linear scan. The Get methods throw
 * ArgumentException on a miss, while the Try methods return false with a null result.
 * PropagateEvents gates the forwarding without unsubscribing anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrorel.Core.Domain.Concepts
{
    public class ConceptCollection : IConceptCollection
    {
        public event EventHandler<ConceptChangedEventArgs> OnConceptValueChanged;
        /// <summary>
        /// Read each time a concept changes, so setting it to false mutes forwarding until it is
        /// set back. It starts out true.
        /// </summary>
        public bool PropagateEvents { get; set; }

        protected IDictionary<Enum, IConcept> Concepts { get; private set; }
        
        public ConceptCollection()
        {
            Concepts = new Dictionary<Enum, IConcept>();
            PropagateEvents = true;
        }

        public IConceptCollection AddConcept(IConcept concept)
        {
            if (concept == null) throw new ArgumentNullException("concept");

            var key = concept.Name;
            // A concept whose Name is already present is ignored without error: the first one
            // stays, and the new one is not subscribed.
            if (!Concepts.ContainsKey(key))
            {
                Concepts.Add(key, concept);

                concept.OnValueChanged += (sender, context) =>
                                              {
                                                  if (PropagateEvents && OnConceptValueChanged != null)
                                                      OnConceptValueChanged(this,
                                                                            new ConceptChangedEventArgs(concept, context.Context));
                                              };
            }
            return this;
        }

        public IConcept GetConcept(Enum name)
        {
            IConcept result;
            if (TryGetConcept(name, out result))
            {
                return result;
            }

            throw new ArgumentException(string.Format("Aangifte concept met name={0} niet gevonden", name));
        }

        public IConcept GetConcept(int id)
        {
            IConcept result;
            if (TryGetConcept(id, out result))
            {
                return result;
            }

            throw new ArgumentException(string.Format("Aangifte concept met id={0} niet gevonden", id));
        }

        public IEnumerable<IConcept> GetAllConcepts()
        {
            return Concepts.Values;
        }

        public T GetConcept<T>(int id) where T : IConcept
        {
            // Throws InvalidCastException when the stored concept is not a T.
            return (T)GetConcept(id);
        }

        public IEnumerable<T> GetConcepts<T>(IEnumerable<int> ids) where T : IConcept
        {
            // Select is lazy, so casts and missing-id exceptions surface only while the result is
            // being enumerated.
            return ids.Select(GetConcept<T>);
        }

        public T GetConcept<T>(Enum name) where T : IConcept
        {
            return (T)GetConcept(name);
        }

        public IEnumerable<T> GetConcepts<T>(IEnumerable<Enum> names) where T : IConcept
        {
            return names.Select(GetConcept<T>);
        }

        public bool TryGetConcept(int id, out IConcept concept)
        {
            // Returns the first concept with a matching Id in dictionary order. Ids are not
            // checked for uniqueness when concepts are added.
            foreach (var temp in Concepts.Values)
            {
                if (temp.Id == id)
                {
                    concept = temp;
                    return true;
                }
            }
            concept = null;
            return false;
        }

        /// <summary>
        /// Matches Context.Id, which ConceptCreater sets equal to the rubriek id. Concepts without
        /// contexts are skipped.
        /// </summary>
        public bool TryGetContextByRubriekId(int id, out IContext context)
        {
            foreach (var temp in Concepts.Values)
            {
                if (!temp.HasConcexts)
                {
                    continue;
                }
                foreach (var tempContext in temp.GetAllContexts())
                {
                    if ((tempContext.Id == id))
                    {
                        context = tempContext;
                        return true;
                    }
                }
            }
            context = null;
            return false;
        }

        public bool TryGetConcept(Enum name, out IConcept concept)
        {
            if (!Concepts.ContainsKey(name))
            {
                concept = null;
                return false;
            }

            concept = Concepts[name];
            return true;
        }
    }
}
