namespace Velrorel.Biztax.Versioning
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Per schikkingsjaar omzetten van ingegeven dossiergegevens afhankelijk van de bestaande constraints en de huidige versie. 
    /// 
    /// Het principe van bovenaanwijzing is dat er per schikkingsjaar een VersionConverter bestaat die tussenstaps overnames afhandelt.
    /// De versions logic chainer zal de opeenvolgende schikkingsjaar converters aan elkaar hangen om op maat van alle schikkingsjaren een overname te doen.
    /// 
    /// Loont meestal dat wat 'void'erig is te returnen door de aangepaste instantie
    /// </summary>
    public class VersionLogicChainer<T> : IVersionLogicChainer<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VersionLogicChainer{T}"/> class.
        /// </summary>
        /// <param name="converters">The converters.</param>
        /// <exception cref="System.ArgumentNullException">converters</exception>
        public VersionLogicChainer(IList<IVersionConverter<T>> converters)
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
        public IList<IVersionConverter<T>> Converters { get; private set; }

        /// <summary>
        /// Change the aangifteRubrieken acording to the bestaande constraints.
        /// </summary>
        /// <param name="previousVersion">The instance to convert.</param>
        /// <param name="version"></param>
        /// <returns></returns>
        public T Convert(T previousVersion, Version version)
        {
            // Runs once through the list in order; a converter only matches the version reached so
            // far. Example: converters 12.0→12.3 and 12.3→13.0 with input 12.1 both apply. With
            // the list reversed, only the first step runs and the result ends at 12.3.
            foreach (IVersionConverter<T> converter in this.Converters)
            {
                if (converter.ShouldConvert(version))
                {
                    previousVersion = converter.Convert(previousVersion);
                    // The next converter is tested against this converter's target version, not
                    // the original one.
                    version = converter.To;
                }
            }
            
            // An empty list, or no match, returns the input unchanged.
            return previousVersion;
        }
    }
}
