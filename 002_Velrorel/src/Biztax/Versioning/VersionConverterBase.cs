/*
 * Base for version converters: it stores From and To and accepts a target version when From is at
 * most the target and the target is below To. ToVelrorelVersion maps a year to a major version, so
 * 2020 gives 13.
 */
using System;

namespace Velrorel.Biztax.Versioning
{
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
            // To is exclusive: a 13.0 to 14.0 converter accepts 13.0 and 13.5 but not 14.0.
            return From <= targetVersion && targetVersion < To;
        }

        protected static int ToVelrorelVersion(int jaar) => jaar - 2007;
    }
}
