/*
 * Declares DoOperation, which takes a sequence of concepts and a Func<T, T, T> combining two
 * comparable T values.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.Concepts
{
    public interface IContextOperation
    {
        void DoOperation<T>(IEnumerable<IConcept> elements, Func<T, T, T> operation) where T : IComparable;
    }
}
