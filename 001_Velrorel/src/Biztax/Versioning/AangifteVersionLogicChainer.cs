namespace Velrorel.Biztax.Versioning
{
    using System;
    using System.Collections.Generic;
    using Velrorel.Core.Domain.Rubrieken;

    /// <summary>
    /// Voer converters uit om aangifte per schikkingsjaar afhankelijk van de bestaande constraints en de huidige versie te updaten.
    /// </summary>
    public class AangifteVersionLogicChainer : IAangifteVersionLogicChainer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AangifteVersionLogicChainer"/> class.
        /// </summary>
        /// <param name="converters">The converters.</param>
        /// <exception cref="System.ArgumentNullException">converters</exception>
        public AangifteVersionLogicChainer(IList<IAangifteVersionConverter> converters)
        {
            if (converters == null) throw new ArgumentNullException("converters");
            this.Converters = converters;
        }

        /// <summary>
        /// Gets the converters.
        /// </summary>
        /// <value>
        /// The converters.
        /// </value>
        public IList<IAangifteVersionConverter> Converters { get; private set; }

        /// <summary>
        /// Change the aangifteRubrieken acording to the bestaande constraints.
        /// </summary>
        /// <param name="rubriekCollection">An RubriekCollection.</param>
        /// <param name="version"></param>
        /// <returns></returns>
        public RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection, Version version)
        {
            // Converters run in list order and each sees the version left by the previous one, so
            // the list must be sorted by From.
            foreach (IAangifteVersionConverter converter in Converters)
            {
                if (converter.ShouldConvert(version))
                {
                    rubriekCollection = converter.Convert(rubriekCollection);
                    // Advancing the version lets the next converter, whose From equals this To,
                    // match in the same pass.
                    version = converter.To;
                }
            }
            // If no converter matches, or the list is empty, the input collection is returned
            // unchanged.
            return rubriekCollection;
        }
    }
}
