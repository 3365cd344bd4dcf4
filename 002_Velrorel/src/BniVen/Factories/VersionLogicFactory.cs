/*
 * Builds version-conversion chains for the tax return, dossier info, disallowed expenses and
 * Biztax attachments. Each chain is given a list of converters chosen by the option passed to the
 * constructor. Unless that option is SkipOverdrachtBoekjaar, the return, expenses and attachments
 * chains each get one Ijr-to-Ajr takeover converter. Otherwise their lists are empty, and the
 * dossier info list is always empty.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Versioning;
using Velrorel.BniVen.Versioning.AangifteRubriekenVersions;
using Velrorel.Core.Entities;

namespace Velrorel.BniVen.Factories
{
    public class VersionLogicFactory
    {
        private readonly VersionLogicOptions _convertFromIjr;

        /// <summary>
        /// Only SkipOverdrachtBoekjaar disables the takeover; every other option value enables it.
        /// </summary>
        private bool ShouldConvertFromIjr()
        {
            return _convertFromIjr != VersionLogicOptions.SkipOverdrachtBoekjaar;
        }

        public VersionLogicFactory(VersionLogicOptions convertFromIjr)
        {
            _convertFromIjr = convertFromIjr;
        }


        public AangifteVersionLogicChainer GetAangifteVersioning()
        {
            return new AangifteVersionLogicChainer(GetAangifteVersions().ToList());
        }

        public VersionLogicChainer<IDossierInfoVennootschap> GetDossierInfoVersioning()
        {
            // Dossier info gets no converters whatever the option, so its chain is built on an
            // empty list.
            return new VersionLogicChainer<IDossierInfoVennootschap>(new List<IVersionConverter<IDossierInfoVennootschap>>());
        }

        public VersionLogicChainer<IVerworpenUitgaven> GetVerworpenUitgavenVersioning()
        {
            return new VersionLogicChainer<IVerworpenUitgaven>(GetVerworpenUitgavenVersions().ToList());
        }
        public VersionLogicChainer<BiztaxBijlagen> GetBiztaxBijlagenVersioning()
        {
            return new VersionLogicChainer<BiztaxBijlagen>(GetBiztaxBijlagenVersions().ToList());
        }

        /// <summary>
        /// This is an iterator, so the option check runs when ToList enumerates it, giving zero or
        /// one converter.
        /// </summary>
        private IEnumerable<IAangifteVersionConverter> GetAangifteVersions()
        {
            if (ShouldConvertFromIjr())
            {
				yield return new OvernameAangifteIjrVersionLogic();
            }
        }

        private IEnumerable<IVersionConverter<IVerworpenUitgaven>> GetVerworpenUitgavenVersions()
        {
            if (ShouldConvertFromIjr())
            {
                yield return VerworpenUitgavenConverterPerAanslagjaar.OvernameVanIjrNaarAjr;
            }
        }
        private IEnumerable<IVersionConverter<BiztaxBijlagen>> GetBiztaxBijlagenVersions()
        {
            if (ShouldConvertFromIjr())
            {
                yield return BiztaxBijlagenConverterPerAanslagjaar.OvernameFromIjrToAjr;
            }
        }
    }
}
