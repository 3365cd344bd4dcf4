/*
 * Base for converters that apply to a half-open version range, from From up to but excluding To.
 */
namespace Velrorel.Biztax.Versioning
{
    using System;

    public abstract class VersionConverterBase<T> : IVersionConverter<T>
    {
        public abstract T Convert(T previousVersion);
        
        public Version From { get; private set; }
        
        public Version To { get; private set; }

        protected VersionConverterBase(Version from, Version to)
        {
            From = from;
            To = to;
        }

        public bool ShouldConvert(Version targetVersion)
        {
            // From 12.0 and To 12.3 accept 12.0 and 12.2 but not 12.3 or 11.9.
            return From <= targetVersion && targetVersion < To;
        }

        protected static int ToVelrorelVersion(int jaar)
        {
            // A year of 2019 gives 12.
            return jaar - 2007;
        }
    }
}
