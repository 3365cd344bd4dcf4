using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.Concepts
{
    /// <summary>
    /// Verzameling van concepten gelinkt aan een aangifteobject
    /// bv. een aangifte 276T
    /// </summary>
    public interface IConceptCollection
    {
        /// <summary>
        /// Collection-level event. Its args type differs from the per-concept
        /// ConceptValueChangedEventArgs.
        /// </summary>
        event EventHandler<ConceptChangedEventArgs> OnConceptValueChanged;

        /// <summary>
        /// Een methode om dmv een fluent interface
        /// concepten toe te voegen en terug te geven
        /// </summary>
        /// <param name="concept"></param>
        /// <returns></returns>
        IConceptCollection AddConcept(IConcept concept);

        /// <summary>
        /// Geeft een concept terug om bepaalde berekeningen uit te voeren
        /// bv. gemiddeld personeelsbestand berekenen in aangifte 275U
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        IConcept GetConcept(Enum name);

        /// <summary>
        /// Geeft een concept terug op basis van een taxonomy id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IConcept GetConcept(int id);

        /// <summary>
        /// Enumerates every concept that was added through AddConcept.
        /// </summary>
        IEnumerable<IConcept> GetAllConcepts();

        /// <summary>
        /// Geeft een concept terug om bepaalde berekeningen uit te voeren
        /// bv. gemiddeld personeelsbestand berekenen in aangifte 275U
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        T GetConcept<T>(int id) where T : IConcept;

        T GetConcept<T>(Enum name) where T : IConcept;

        /// <summary>
        /// Typed bulk lookup by names or by ids. T must implement IConcept.
        /// </summary>
        IEnumerable<T> GetConcepts<T>(IEnumerable<Enum> names) where T : IConcept;
        IEnumerable<T> GetConcepts<T>(IEnumerable<int> ids) where T : IConcept;

        /// <summary>
        /// Use the Try forms where a missing concept is expected. The bool result reports whether
        /// the concept was found.
        /// </summary>
        bool TryGetConcept(Enum name, out IConcept concept);
        bool TryGetConcept(int id, out IConcept concept);

        /// <summary>
        /// Finds a context, not a concept, by rubriek id.
        /// </summary>
        bool TryGetContextByRubriekId(int id, out IContext context);
    }
}
