/*
 * Extends the Biztax dossier with what one module needs: the kind of accounting link and its data,
 * XML import settings, a direct aangifte, the VerworpenUitgaven, a main aangifte with constraints,
 * and one typed, settable property for each bijlage. It carries the widest bijlage set of the
 * dossier interfaces shown, adding 275LF and 275A to those of IDossierBniVen.
 */
using System.ComponentModel;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities
{
    public interface IDossierVenb : IDossierBiztaxModule, IDossierFile, INotifyPropertyChanged, IDossierBiztaxXmlImport
    {
        /// <summary>
        /// Picks the kind of accounting link for this dossier from the DossierKoppelingTypes
        /// values.
        /// </summary>
        DossierKoppelingTypes DossierKoppelingType { get; set; }

        bool HasVenbDirect();

        IAangifte VenbDirect { get; set; }

        /// <summary>
        /// Holds the accounting-link component itself, whose IsActive flag switches it on or off.
        /// </summary>
        IKoppelingMetBoekhouding KoppelingMetBoekhouding { get; set; }

        IVerworpenUitgaven VerworpenUitgaven { get; set; }

        IVerworpenUitgaven GetCurrentVerworpenUitgaven();

        /// <summary>
        /// Main aangifte with constraints for this module, settable alongside the inherited
        /// read-only HoofdAangifte.
        /// </summary>
        IAangifteMetConstraints Aangifte2751A { get; set; }

        // Bijlages
        Bijlage2751A Aangifte2751ABijlage { get; set; }
        Bijlage2043 Aangifte2043 { get; set; }
        Bijlage275LF Aangifte275LF { get; set; }
        Bijlage275A Aangifte275A { get; set; }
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

        Bijlage274APT8 Aangifte274APT8 { get; set; }
        Bijlage274APT9 Aangifte274APT9 { get; set; }

        BijlageConventions AangifteConventions { get; set; }

        Bijlage275SE Aangifte275SE { get; set; }
    }
}
