/*
 * Exposes its chain of IAangifteVersionConverter steps through Converters. Convert takes a
 * RubriekBaseCollection and a target Version and returns a collection.
 */
using System;
using System.Collections.Generic;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Versioning
{
    public interface IAangifteVersionLogicChainer
    {
        IList<IAangifteVersionConverter> Converters { get; }

        RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection, Version version);
    }
}
