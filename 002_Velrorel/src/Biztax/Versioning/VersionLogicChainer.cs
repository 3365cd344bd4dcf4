/*
 * Passes an object through every converter in list order. It applies each converter whose
 * ShouldConvert accepts the current version, then moves the current version to that converter's
 * To, so one call can chain several upgrades. With VersionConverterBase ranges, converters 12.0 to
 * 12.3 and then 12.3 to 13.0 take a 12.1 object through both.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Biztax.Versioning
{
    public class VersionLogicChainer<T> : IVersionLogicChainer<T>
    {
        public IList<IVersionConverter<T>> Converters { get; private set; }

        public VersionLogicChainer(IList<IVersionConverter<T>> converters)
        {
            if (converters == null) throw new System.ArgumentNullException("converters");
            Converters = converters;
        }

        public T Convert(T previousVersion, Version version)
        {
            foreach(var version_converter in Converters)
            {
                if(version_converter.ShouldConvert(version))
                {
                    previousVersion = version_converter.Convert(previousVersion);
                    version = version_converter.To;
                }
            }
            return previousVersion;
        }
    }
}
