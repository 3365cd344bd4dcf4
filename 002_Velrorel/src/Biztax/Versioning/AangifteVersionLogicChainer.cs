/*
 * Runs a RubriekBaseCollection through a list of converters in list order. Each converter applies
 * only when its ShouldConvert accepts the running version. After a converter runs, the running
 * version becomes that converter's To. The list is walked once, so a converter placed before one
 * it depends on is not revisited.
 */
using System;
using System.Collections.Generic;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Versioning
{
    public class AangifteVersionLogicChainer : IAangifteVersionLogicChainer
    {
        public IList<IAangifteVersionConverter> Converters { get; private set; }

        public AangifteVersionLogicChainer(IList<IAangifteVersionConverter> converters)
        {
            // A null list is rejected here, so Convert can iterate without checking.
            if (converters == null) throw new System.ArgumentNullException("converters");
            Converters = converters;
        }

        public RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection, Version version)
        {
            foreach(var version_converter in Converters)
            {
                if(version_converter.ShouldConvert(version))
                {
                    rubriekCollection = version_converter.Convert(rubriekCollection);
                    // Later converters are tested against this new version, not the one passed in.
                    version = version_converter.To;
                }
            }
            return rubriekCollection;
        }
    }
}
