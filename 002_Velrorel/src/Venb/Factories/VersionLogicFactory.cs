/*
 * Builds the version-conversion chains for each part of a loaded corporate tax dossier. One
 * option, fixed at construction, controls every chain. Unless that option is
 * SkipOverdrachtBoekjaar, the aangifte, verworpen uitgaven, bijlagen and koppeling chains each get
 * exactly one IJR-to-AJR takeover converter. The dossier info chain is always empty.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Entities;
using Velrorel.Venb.Versioning.AangifteRubriekenVersions;

namespace Velrorel.Venb.Factories
{
    public class VersionLogicFactory
    {
        readonly VersionLogicOptions _convertFromIjr;

        /// <summary>
        /// Every value except SkipOverdrachtBoekjaar turns conversion on, Normal included. For
        /// example, Normal gives each of the four chains one converter, while
        /// SkipOverdrachtBoekjaar gives four empty chains.
        /// </summary>
        bool ShouldConvertFromIjr() => _convertFromIjr != VersionLogicOptions.SkipOverdrachtBoekjaar;

        public VersionLogicFactory(VersionLogicOptions convertFromIjr)
        { _convertFromIjr = convertFromIjr; }

        /// <summary>
        /// ToList runs the iterator once, when the chainer is built. Since the field is readonly,
        /// the outcome is the same on every call.
        /// </summary>
        public AangifteVersionLogicChainer GetAangifteVersioning()
            => new AangifteVersionLogicChainer(GetAangifteVersions().ToList());

        /// <summary>
        /// This chain gets no converters, whatever the option is.
        /// </summary>
        public VersionLogicChainer<IDossierInfoVennootschap> GetDossierInfoVersioning()
            => new VersionLogicChainer<IDossierInfoVennootschap>(new List<IVersionConverter<IDossierInfoVennootschap>>());

        public VersionLogicChainer<IVerworpenUitgaven> GetVerworpenUitgavenVersioning()
            => new VersionLogicChainer<IVerworpenUitgaven>(GetVerworpenUitgavenVersions().ToList());

        public VersionLogicChainer<BiztaxBijlagen> GetBiztaxBijlagenVersioning()
            => new VersionLogicChainer<BiztaxBijlagen>(GetBiztaxBijlagenVersions().ToList());

        public VersionLogicChainer<IKoppelingMetBoekhouding> GetKoppelingBoekhoudingVersioning()
            => new VersionLogicChainer<IKoppelingMetBoekhouding>(GetKoppelingBoekhoudingVersions().ToList());

        /// <summary>
        /// Yields zero or one converter. This one is a new OvernameAangifteIjrVersionLogic on each
        /// call, while the other three iterators yield static members of their
        /// ConverterPerAanslagjaar classes.
        /// </summary>
        IEnumerable<IAangifteVersionConverter> GetAangifteVersions()
        {
            if (ShouldConvertFromIjr())
                yield return new OvernameAangifteIjrVersionLogic();
        }

        IEnumerable<IVersionConverter<IVerworpenUitgaven>> GetVerworpenUitgavenVersions()
        {
            if (ShouldConvertFromIjr())
                yield return VerworpenUitgavenConverterPerAanslagjaar.OvernameVanIjrNaarAjr;
        }

        IEnumerable<IVersionConverter<BiztaxBijlagen>> GetBiztaxBijlagenVersions()
        {
            if (ShouldConvertFromIjr())
                yield return BiztaxBijlagenConverterPerAanslagjaar.OvernameFromIjrToAjr;
        }

        IEnumerable<IVersionConverter<IKoppelingMetBoekhouding>> GetKoppelingBoekhoudingVersions()
        {
            if (ShouldConvertFromIjr())
                yield return KoppelingMetBoekhoudingConverterPerAanslagjaar.OvernameFromIjrToAjr;
        }
    }
}
