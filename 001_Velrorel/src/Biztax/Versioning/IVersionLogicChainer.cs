/*
 * Holds a list of IVersionConverter<T> steps and converts a previous T towards the requested
 * Version.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Biztax.Versioning
{
    public interface IVersionLogicChainer<T>
    {
        IList<IVersionConverter<T>> Converters { get; }

        T Convert(T previousVersion, Version version);
    }
}
