/*
 * Validates the current RPB dossier and exposes the outcome as flags and as lists of missing or
 * invalid fields. The dossier arrives through the container's change event or through a direct
 * Handle call. Check then rebuilds every result collection and checks dossier info, contact person
 * data, global constraints and annexes. It combines these results into HasErrors and HasWarnings,
 * and CheckValid is the shared helper that records a field label whenever its error condition
 * holds.
 */
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services;
using Velrorel.Core.Entities;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Rpb.Services.Biztax
{
    public class BiztaxDossierCheckService : IBiztaxDossierCheckerService
    {
        #region Fields

        private IDossierRpb _dossier;

        #endregion

        #region IBiztaxDossierCheckerService Members

        /// <summary>
        /// Holds only annexes found in error, each mapped to true, and is recreated on every Check.
        /// </summary>
        public System.Collections.Generic.Dictionary<Velrorel.Core.Domain.Biztax.BiztaxAangifteNummers, bool> Bijlages { get; set; }
        public bool DossierInfoHasErrors { get; set; }
        public bool DossierInfoVerplichteVelden { get; set; }
        public bool GlobalContraintsHasErrors { get; set; }
        public bool BiztaxInlichtingenHasErrors { get; set; }
        public System.Collections.Generic.IList<string> DossierInfoVerplichteVeldenList { get; set; }
        public System.Collections.Generic.IList<string> BiztaxInlichtingenVerplichteVeldenList { get; set; }
        public System.Collections.Generic.IList<string> VariaMeldingenList { get; set; }
        public System.Collections.Generic.IList<string> VariaInfoList { get; set; }
        public System.Collections.Generic.IList<string> HoofdaangifteRubriekenZonderIngevuldeBijlageList { get; set; }
        /// <summary>
        /// Set to true on construction and not changed by Check, so HasWarnings stays false unless
        /// a caller sets this to false.
        /// </summary>
        public bool GrootteVanDeVennootschappenIngevuld { get; set; }
        public bool HasErrors { get; set; }
        public bool HasWarnings { get; set; }

        #endregion

        public BiztaxDossierCheckService(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new System.ArgumentNullException("currentDossierContainer");
            // The new dossier is cast to IDossierRpb, so a dossier of another type throws
            // InvalidCastException when the event fires.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierRpb)args.NewDossier);
            GrootteVanDeVennootschappenIngevuld = true;
        }

        public void Handle(IDossierRpb dossier)
        {
            _dossier = dossier;
        }

        /// <summary>
        /// A dossier must be set first; while _dossier is null, the first line throws
        /// NullReferenceException.
        /// </summary>
        public void Check()
        {
            var aangifteManager = new AangifteManager(_dossier.HoofdAangifte);
            // Each list is replaced rather than cleared, so results of an earlier Check do not
            // accumulate, and lists handed out earlier keep their old contents.
            HoofdaangifteRubriekenZonderIngevuldeBijlageList = new System.Collections.Generic.List<string>();
            DossierInfoHasErrors = _dossier.DossierInfoVennootschap.HasErrors();
            DossierInfoVerplichteVeldenList = new System.Collections.Generic.List<string>();
            VariaMeldingenList = new System.Collections.Generic.List<string>();
            VariaInfoList = new System.Collections.Generic.List<string>();

            IDossierInfoVennootschap di = _dossier.DossierInfoVennootschap;
            CheckValid(string.IsNullOrEmpty(di.DossierNaam), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensNaam, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(di.Adres), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensStraat, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(di.HuisNummer), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensHuisnummer, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(di.PostCode), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensPostcode, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(di.NationaalNr), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensOndernemingsnummer, DossierInfoVerplichteVeldenList);
            // BIC and IBAN are optional: an empty value passes, and only a non-empty value that
            // fails its validation is listed.
            CheckValid(!string.IsNullOrEmpty(di.RekeningNummerBic) && !Validation.IsValidBeBic(di.RekeningNummerBic), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensBIC, DossierInfoVerplichteVeldenList);
            CheckValid(!string.IsNullOrEmpty(di.RekeningNummerIban) && !Validation.IsValidBeIBAN(di.RekeningNummerIban), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensIBAN, DossierInfoVerplichteVeldenList);

            DossierInfoVerplichteVelden = DossierInfoVerplichteVeldenList.Count > 0;

            // Constraints are verified right before ViolationsCount is read, so the flag reflects
            // the declaration as it is now.
            _dossier.HoofdAangifte.Assertions.VerifyConstraints();
            GlobalContraintsHasErrors = _dossier.HoofdAangifte.Assertions.ViolationsCount > 0;

            Bijlages = new System.Collections.Generic.Dictionary<Velrorel.Core.Domain.Biztax.BiztaxAangifteNummers, bool>();
            BiztaxInlichtingenVerplichteVeldenList = new System.Collections.Generic.List<string>();

            // Contact person checks feed their own list, kept apart from dossier info so that each
            // group gets its own flag.
            IBiztaxPersoonGegevens pg = _dossier.BiztaxPersoon;
            CheckValid(string.IsNullOrEmpty(pg.VoorNaam), Core.Resources.Translations.Vennootschappen.Messages.BiztaxContactPersoonNaam, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(pg.Naam), Core.Resources.Translations.Vennootschappen.Messages.BiztaxContactPersoonVoornaam, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(pg.Straat), Core.Resources.Translations.Vennootschappen.Messages.BiztaxContactPersoonStraat, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(pg.StraatNummer), Core.Resources.Translations.Vennootschappen.Messages.BiztaxContactPersoonHuisnummer, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(pg.Postcode), Core.Resources.Translations.Vennootschappen.Messages.BiztaxContactPersoonPostcode, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(pg.TelefoonOfFaxLokaalNummer), Core.Resources.Translations.Vennootschappen.Messages.BiztaxContactPersoonTelefoonNummer, BiztaxInlichtingenVerplichteVeldenList);

            BiztaxInlichtingenHasErrors = BiztaxInlichtingenVerplichteVeldenList.Count > 0;

            foreach (Velrorel.Biztax.Aangiftes.Entities.IBijlage bijlage in _dossier.Bijlages)
            {
                // RefreshError is called before Error is read so the message reflects the annex's
                // current values; the indexer assignment means two annexes with the same Id leave
                // one entry instead of throwing.
                bijlage.RefreshError();
                if (!string.IsNullOrEmpty(bijlage.Error)) { Bijlages[bijlage.Id] = true; }
            }

            bool boolBijlageErrors = false;

            // Since only true values are ever stored, this becomes true whenever any annex had an
            // error.
            foreach (System.Collections.Generic.KeyValuePair<Velrorel.Core.Domain.Biztax.BiztaxAangifteNummers, bool> row in Bijlages)
            {
                if (row.Value) { boolBijlageErrors = true; }
            }

            // True if any of the five flags is set or the rubrieken-without-annex list is
            // non-empty; for example, a missing street alone makes DossierInfoVerplichteVelden
            // true and so HasErrors true.
            HasErrors = !(
                !boolBijlageErrors &&
                !DossierInfoHasErrors &&
                !DossierInfoVerplichteVelden &&
                !GlobalContraintsHasErrors &&
                !BiztaxInlichtingenHasErrors
                )
                ||
                HoofdaangifteRubriekenZonderIngevuldeBijlageList.Count > 0;

            HasWarnings = !GrootteVanDeVennootschappenIngevuld;
        }

        /// <summary>
        /// Adds the label to the given list when the condition holds and returns the condition
        /// unchanged; an empty list afterwards means every check in that group passed.
        /// </summary>
        private bool CheckValid(bool errorCondition, string errorProperty, System.Collections.Generic.IList<string> errorPropertyList)
        {
            if (errorCondition)
            {
                errorPropertyList.Add(errorProperty);
            }

            return errorCondition;
        }
    }
}
