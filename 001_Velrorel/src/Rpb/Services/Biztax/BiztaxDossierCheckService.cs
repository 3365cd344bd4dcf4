/*
 * Validates the open RPB dossier for Biztax and exposes the result through public flags and
 * message lists. The constructor subscribes to the dossier-changed event, so Handle keeps the
 * dossier current. Check then rebuilds every list and flag from that dossier, covering required
 * company fields, BIC and IBAN format, global constraints of the main return, contact-person
 * fields and per-bijlage errors. HasErrors combines all of these, so callers should read the
 * properties only after Check has run.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Utility;

namespace Velrorel.Rpb.Services.Biztax
{
    public class BiztaxDossierCheckService : IBiztaxDossierCheckerService
    {
        private IDossierRpb _dossier;

        public Dictionary<BiztaxAangifteNummers, bool> Bijlages { get; set; }

        public bool DossierInfoHasErrors { get; set; }
        public bool DossierInfoVerplichteVelden { get; set; }
        public bool GlobalContraintsHasErrors { get; set; }
        public bool BiztaxInlichtingenHasErrors { get; set; }

        public IList<string> DossierInfoVerplichteVeldenList { get; set; }
        public IList<string> BiztaxInlichtingenVerplichteVeldenList { get; set; }

        public IList<string> VariaMeldingenList { get; set; }
        public IList<string> VariaInfoList { get; set; }

        public IList<string> HoofdaangifteRubriekenZonderIngevuldeBijlageList { get; set; }
        public bool GrootteVanDeVennootschappenIngevuld { get; set; }

        public bool HasErrors { get; set; }
        public bool HasWarnings { get; set; }

        public BiztaxDossierCheckService(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            // The event argument is cast directly, so a dossier that is not an IDossierRpb throws
            // InvalidCastException inside the event.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierRpb)args.NewDossier);
            // HasWarnings derives only from this flag, so it stays false unless a caller sets the
            // flag to false.
            GrootteVanDeVennootschappenIngevuld = true;
        }

        public void Handle(IDossierRpb dossier)
        {
            _dossier = dossier;
        }

        /// <summary>
        /// Precondition: a dossier must have been set through Handle or the event; otherwise the
        /// first dereference of _dossier throws NullReferenceException.
        /// </summary>
        public void Check()
        {
            var manager = new AangifteManager(_dossier.HoofdAangifte);

            #region REUSABLE METHODS

            // Adds the message to the list when the condition holds and returns the condition. The
            // calls below ignore the return value and rely on the list count instead.
            Func<bool, string, IList<string>, bool> checkValid = (errorCondition, errorProperty, errorPropertyList) =>
            {
                    if (errorCondition)
                    {
                        errorPropertyList.Add(errorProperty);
                    }
                return errorCondition;
            };

            #endregion

            HoofdaangifteRubriekenZonderIngevuldeBijlageList = new List<string>();

            DossierInfoHasErrors = _dossier.DossierInfoVennootschap.HasErrors();

            #region DOSSIER GEGEVENS

            // These lists are recreated on every Check, so messages from an earlier run never
            // carry over.
            DossierInfoVerplichteVeldenList = new List<string>();
            VariaMeldingenList = new List<string>();
            VariaInfoList = new List<string>();

            var vennootschap = _dossier.DossierInfoVennootschap;

            checkValid(string.IsNullOrEmpty(vennootschap.DossierNaam), Messages.DossierGegevensNaam, DossierInfoVerplichteVeldenList);
            checkValid(string.IsNullOrEmpty(vennootschap.Adres), Messages.DossierGegevensStraat, DossierInfoVerplichteVeldenList);
            checkValid(string.IsNullOrEmpty(vennootschap.HuisNummer), Messages.DossierGegevensHuisnummer, DossierInfoVerplichteVeldenList);
            checkValid(string.IsNullOrEmpty(vennootschap.PostCode), Messages.DossierGegevensPostcode, DossierInfoVerplichteVeldenList);
            checkValid(string.IsNullOrEmpty(vennootschap.NationaalNr), Messages.DossierGegevensOndernemingsnummer, DossierInfoVerplichteVeldenList);
            // Bank codes are optional: an empty BIC or IBAN passes, and only a non-empty value
            // that fails the Belgian format check adds a message.
            checkValid((!string.IsNullOrEmpty(vennootschap.RekeningNummerBic)) && !Validation.IsValidBeBic(vennootschap.RekeningNummerBic), Messages.DossierGegevensBIC, DossierInfoVerplichteVeldenList);
            checkValid((!string.IsNullOrEmpty(vennootschap.RekeningNummerIban)) && !Validation.IsValidBeIBAN(vennootschap.RekeningNummerIban), Messages.DossierGegevensIBAN, DossierInfoVerplichteVeldenList);

            DossierInfoVerplichteVelden = DossierInfoVerplichteVeldenList.Count > 0;

            #endregion

            #region VERIFY HOOFD AANGIFTE (GLOBALE CONTRAINTEN)

            // VerifyConstraints runs before ViolationsCount is read, so the count covers the
            // aangifte as it is now.
            _dossier.HoofdAangifte.Assertions.VerifyConstraints();

            GlobalContraintsHasErrors = _dossier.HoofdAangifte.Assertions.ViolationsCount > 0;

            #endregion

            #region BIJLAGES

            // Starts empty on each run; the loop below only ever stores true, and only for
            // bijlagen that report an error.
            Bijlages = new Dictionary<BiztaxAangifteNummers, bool>();

            #endregion
            #region INLICHTINGEN BIZTAX

            BiztaxInlichtingenVerplichteVeldenList = new List<string>();
            var gegevens = _dossier.BiztaxPersoon;

            checkValid(string.IsNullOrEmpty(gegevens.VoorNaam), Messages.BiztaxContactPersoonNaam, BiztaxInlichtingenVerplichteVeldenList);
            checkValid(string.IsNullOrEmpty(gegevens.Naam), Messages.BiztaxContactPersoonVoornaam, BiztaxInlichtingenVerplichteVeldenList);
            checkValid(string.IsNullOrEmpty(gegevens.Straat), Messages.BiztaxContactPersoonStraat, BiztaxInlichtingenVerplichteVeldenList);
            checkValid(string.IsNullOrEmpty(gegevens.StraatNummer), Messages.BiztaxContactPersoonHuisnummer, BiztaxInlichtingenVerplichteVeldenList);
            checkValid(string.IsNullOrEmpty(gegevens.Postcode), Messages.BiztaxContactPersoonPostcode, BiztaxInlichtingenVerplichteVeldenList);
            checkValid(string.IsNullOrEmpty(gegevens.TelefoonOfFaxLokaalNummer), Messages.BiztaxContactPersoonTelefoonNummer, BiztaxInlichtingenVerplichteVeldenList);

            BiztaxInlichtingenHasErrors = BiztaxInlichtingenVerplichteVeldenList.Count > 0;

            #endregion

            foreach (var bijlage in _dossier.Bijlages)
            {
                // RefreshError is called first so that Error reflects the current contents, and
                // duplicate ids simply overwrite the same key. Example: bijlage A with no error
                // and bijlage B with Error "x" yield {B: true}, so bijlages becomes true and
                // HasErrors becomes true.
                bijlage.RefreshError();
                if (!string.IsNullOrEmpty(bijlage.Error))
                {
                    Bijlages[bijlage.Id] = true;
                }
            }

            bool bijlages = false;
            foreach (var rubriek in Bijlages)
            {
                if (rubriek.Value)
                {
                    bijlages = true;
                    break;
                }
                
            }

            // True when any error source is present. For example, a missing postcode alone makes
            // DossierInfoVerplichteVelden true and therefore HasErrors true.
            HasErrors = bijlages
                        || DossierInfoHasErrors
                        || DossierInfoVerplichteVelden
                        || GlobalContraintsHasErrors
                        || BiztaxInlichtingenHasErrors
                        || HoofdaangifteRubriekenZonderIngevuldeBijlageList.Count > 0;
            HasWarnings = !GrootteVanDeVennootschappenIngevuld;
        }
    }
}
