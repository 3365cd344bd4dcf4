using System;
using System.Collections.Generic;
using System.Globalization;

namespace Velrorel.Core.Domain.Constraints
{
    /// <summary>
    /// jup de aap voorlopig interface 
    /// geen goed idee, wordt wsl gesplitst in gewone constraint provider, message id baseerd
    /// en in een message-asserter voor autometa pre-checking berekeningen.
    /// </summary>
    public interface IAangifteConstraints
    {
        Dictionary<string, GlobalConstraints.ConstraintEventArgs> Constraints {get;}
        int ViolationsCount { get; }

        /// <summary>
        /// One overload uses the current culture and the other takes an explicit culture.
        /// </summary>
        string GetMessage(string id);
        string GetMessage(string id, CultureInfo cultureInfo);
        List<GlobalConstraints.ConstraintLink> GetLinks(string id);

        /// <summary>
        /// Two separate events share one args type. Subscribe to the one that matches the change
        /// you need.
        /// </summary>
        event EventHandler<GlobalConstraints.ConstraintEventArgs> ConstraintChanged;

        event EventHandler<GlobalConstraints.ConstraintEventArgs> ConstraintUpdated;

        /// <summary>
        /// Registers a predicate under id. context is typed as object, so it is not type-checked.
        /// </summary>
        void AddConstraint(string id, GlobalConstraints.Predicate predicate, object context);

        /// <summary>
        /// Runs every registered constraint. VerifyConstraint checks a single id.
        /// </summary>
        void VerifyConstraints();

        void VerifyConstraint(string id);
    }
}
