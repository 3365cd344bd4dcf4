using System;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Versioning
{
    /// <summary>
    /// Zet de rubrieken van een aangifte om van versie From naar versie To (zie
    /// AangifteVersionLogicChainer).
    /// </summary>
    public interface IAangifteVersionConverter
    {
        Version From { get; }
        Version To { get; }
        bool ShouldConvert(Version targetVersion);
        RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection);
    }
}
