/*
 * Runs a dossier check and exposes the outcome as settable properties: a per-bijlage bool map
 * keyed by BiztaxAangifteNummers, error and required-field flags per area, string message lists,
 * and overall HasErrors and HasWarnings. Check takes no arguments and returns void, so callers
 * read the results from these properties after calling it.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services {
    public interface IBiztaxDossierCheckerService {

        #region Properties

        Dictionary<BiztaxAangifteNummers, bool> Bijlages { get; set; }

        bool DossierInfoHasErrors { get; set; }
        bool DossierInfoVerplichteVelden { get; set; }

        bool GlobalContraintsHasErrors { get; set; }
        bool BiztaxInlichtingenHasErrors { get; set; }

        IList<string> DossierInfoVerplichteVeldenList { get; set; }

        IList<string> BiztaxInlichtingenVerplichteVeldenList { get; set; }

        IList<string> VariaMeldingenList { get; set; }
        IList<string> VariaInfoList { get; set; }

        IList<string> HoofdaangifteRubriekenZonderIngevuldeBijlageList { get; set; }
        bool GrootteVanDeVennootschappenIngevuld { get; set; }

        bool HasErrors { get; set; }
        bool HasWarnings { get; set; }

        #endregion
        #region Methods

        void Check();

        #endregion
    }
}
