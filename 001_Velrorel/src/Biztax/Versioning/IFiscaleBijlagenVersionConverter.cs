/*
 * A dossier converter with From and To versions. ShouldConvert decides per target version, and
 * Convert acts on the dossier without returning anything.
 */
using System;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Versioning
{
    public interface IFiscaleBijlagenVersionConverter
    {
        Version From { get; }
        Version To { get; }
        bool ShouldConvert(Version targetVersion);

        void Convert(IDossierBiztaxModule dossier);
    }
}
