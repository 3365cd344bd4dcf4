/*
 * A generic conversion step between two versions. ShouldConvert gates it per target version, and
 * Convert returns a T.
 */
using System;

namespace Velrorel.Biztax.Versioning
{
    public interface IVersionConverter<T>
    {
        Version From { get; }

        Version To { get; }

        bool ShouldConvert(Version targetVersion);

        T Convert(T rubriekCollection);
    }
}
