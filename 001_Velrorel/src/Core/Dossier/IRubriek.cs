/*
 * A full rubriek: an IRubriekBase with a default value, error text, visibility, input enabling, an
 * untyped restriction, and events for value, reset, visibility, input, focus and error changes.
 */
using System;

namespace Velrorel.Core.Dossier
{
    public interface IRubriek : IRubriekBase
    {
        IRubriek Clone();

        /// <summary>
        /// DefaultValue is an object, matching the untyped Value of IRubriekBase.
        /// </summary>
        object DefaultValue { get; }                
        /// <summary>
        /// enkel interesant voor error indicator - niet voor validatie.
        /// </summary>
        string Error { get; }        

        bool Visible { get; set; }
        bool InputEnabled { get; set; }
        
        /// <summary>
        /// geen type-safety :S - toegevoegd voor RubriekCollections.
        /// </summary>
        IRestriction ValueRestriction { get; set; }

        void RaiseChangedEvent();
        void Focus();
        void UpdateRestrictionError();        
        /// <summary>
        /// SetError takes an error id and a message separately, while Error exposes only a single
        /// string.
        /// </summary>
        void SetError(string errorId, string errorMessage);
        void Reset();
        /// <summary>
        /// IsIngevuld is a method here, whereas IAangifte exposes IsIngevuld as a property.
        /// </summary>
        bool IsIngevuld();

        event EventHandler OnValueChanged;
        event EventHandler OnValueReset;
        event EventHandler OnVisibilityChanged;
        event EventHandler OnInputEnabled;
        event EventHandler OnFocus;
        event EventHandler<ErrorChangedEventHandler> OnErrorChanged;
    }
}
