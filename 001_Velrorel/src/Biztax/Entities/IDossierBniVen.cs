/*
 * Extends the Biztax dossier for one module with a main aangifte with constraints, the
 * VerworpenUitgaven and one typed, settable property for each bijlage. Compared with IDossierVenb
 * it has no 275LF or 275A bijlage, no accounting-link members and no XML import settings. Any
 * change to a shared bijlage type affects both interfaces.
 */
using System.ComponentModel;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities
{
    public interface IDossierBniVen : IDossierBiztaxModule, IDossierFile, INotifyPropertyChanged
    {
        /// <summary>
        /// This main aangifte is settable, alongside the read-only HoofdAangifte inherited from
        /// IDossierBiztaxModule.
        /// </summary>
        IAangifteMetConstraints Aangifte2752A1 { get; set; }
        IVerworpenUitgaven VerworpenUitgaven { get; set; }

        // Bijlages
        Bijlage2751A Aangifte2751ABijlage { get; set; }
        Bijlage2043 Aangifte2043 { get; set; }
        Bijlage275Inno Aangifte275Inno { get; set; }
        Bijlage275B Aangifte275B { get; set; }
        Bijlage275K Aangifte275K { get; set; }
        Bijlage276K Aangifte276K { get; set; }
        Bijlage276N Aangifte276N { get; set; }
        Bijlage276P Aangifte276P { get; set; }
        Bijlage275C Aangifte275C { get; set; }
        Bijlage275F Aangifte275F { get; set; }
        Bijlage275P Aangifte275P { get; set; }
        Bijlage275R Aangifte275R { get; set; }
        Bijlage275U Aangifte275U { get; set; }
        Bijlage275W Aangifte275W { get; set; }
        Bijlage276T Aangifte276T { get; set; }
        Bijlage276W1 Aangifte276W1 { get; set; }
        Bijlage276W2 Aangifte276W2 { get; set; }
        Bijlage276W3 Aangifte276W3 { get; set; }
        Bijlage276W4 Aangifte276W4 { get; set; }
        Bijlage328K Aangifte328K { get; set; }
        Bijlage328L Aangifte328L { get; set; }
        Bijlage275COV Aangifte275COV { get; set; }

        /// <summary>
        /// The 274 bijlagen and the conventions bijlage are typed apart from the numbered 275, 276
        /// and 328 group above.
        /// </summary>
        Bijlage274APT8 Aangifte274APT8 { get; set; }
        Bijlage274APT9 Aangifte274APT9 { get; set; }
        BijlageConventions AangifteConventions { get; set; }

        Bijlage275SE Aangifte275SE { get; set; }
    }
}
