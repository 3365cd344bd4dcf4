/*
 * Builds the converter chains applied when a stored dossier is loaded: one for the declaration,
 * one for dossier info and one for annexes. A single option set at construction decides whether
 * the IJR-to-AJR conversions are included, while the dossier info chain is built from an empty
 * converter list.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Entities;
using Velrorel.Rpb.Versioning.AangifteRubriekenVersions;

namespace Velrorel.Rpb.Factories
{
    public class VersionLogicFactory
    {
        private readonly VersionLogicOptions _convertFromIjr;

        public VersionLogicFactory(VersionLogicOptions convertFromIjr)
        {
            _convertFromIjr = convertFromIjr;
        }

        private bool ShouldConvertFromIjr()
        {
            // Every option except SkipOverdrachtBoekjaar enables the conversion, so a newly added
            // option value turns it on by default.
            return !(_convertFromIjr == VersionLogicOptions.SkipOverdrachtBoekjaar);
        }

        public AangifteVersionLogicChainer GetAangifteVersioning()
        {
            return new AangifteVersionLogicChainer(GetAangifteVersions().ToList());
        }

        public VersionLogicChainer<IDossierInfoVennootschap> GetDossierInfoVersioning()
        {
            return new VersionLogicChainer<IDossierInfoVennootschap>(new List<IVersionConverter<IDossierInfoVennootschap>>());
        }

        public VersionLogicChainer<BiztaxBijlagen> GetBiztaxBijlagenVersioning()
        {
            return new VersionLogicChainer<BiztaxBijlagen>(GetBiztaxBijlagenVersions().ToList());
        }

        /// <summary>
        /// Yields at most one converter; the chainer gets it through ToList, so the chain is empty
        /// when conversion is skipped.
        /// </summary>
        private IEnumerable<IAangifteVersionConverter> GetAangifteVersions()
        {
            // DIT MOET GEDAAN WORDEN VOORDAT SECTIE U VAN IJR WORDT GECONVERTEERD!! WE GAAN IJR -> AJR
            if (ShouldConvertFromIjr())
            {
                yield return AangifteRpbVersionLogic.FromIjrToAjr;
            }
        }

        /// <summary>
        /// Uses the same switch as the declaration chain, so annexes and declaration are converted
        /// together or not at all.
        /// </summary>
        private IEnumerable<IVersionConverter<BiztaxBijlagen>> GetBiztaxBijlagenVersions()
        {
            // DIT MOET GEDAAN WORDEN VOORDAT SECTIE U VAN IJR WORDT GECONVERTEERD!! WE GAAN IJR -> AJR
            if (ShouldConvertFromIjr())
            {
                yield return BiztaxBijlagenConverterPerAanslagjaar.OvernameFromIjrToAjr;
            }
        }
    }
}
