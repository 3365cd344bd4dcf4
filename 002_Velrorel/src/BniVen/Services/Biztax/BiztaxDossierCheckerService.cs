/*
 * Validates the current corporate-tax dossier and exposes the outcome as public lists and flags.
 * The dossier arrives through the container's change event or a direct Handle call, and Check must
 * run after that. Check rebuilds the result lists, reads the main return, its attachments and the
 * contact person, and ends by folding the separate flags into HasErrors and HasWarnings. Private
 * helpers append messages to a given list (CheckValid), rebuild the per-attachment flag map
 * (UpdateBijlagesForErrors) and find main-return amounts whose attachment is left empty
 * (CheckLinkTussenAangifteEnBijlages).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Domain;
using Velrorel.BniVen.Entities;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using WelmeNex.Velrorel.Utility;


namespace Velrorel.BniVen.Services.Biztax
{
    public class BiztaxDossierCheckerService : IBiztaxDossierCheckerService
    {
        private IDossierBniVen _dossier;

        /// <summary>
        /// Maps each attachment number to an error flag. UpdateBijlagesForErrors rebuilds it on
        /// each Check, and Check then raises the flag for attachments that report an error. Unless
        /// assigned from outside, it stays null until the first Check.
        /// </summary>
        public Dictionary<Core.Domain.Biztax.BiztaxAangifteNummers, bool> Bijlages { get; set; }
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
        //[<30k,<999k,>=999k]= [0,0,0] => False;

        public bool HasErrors { get; set; }
        public bool HasWarnings { get; set; }

        /// <summary>
        /// Absolute tolerance for the amount comparisons in the 275COV checks;
        /// CheckLinkTussenAangifteEnBijlages uses its own 0.0001 instead.
        /// </summary>
        private double tolerance = 0.001;

        public BiztaxDossierCheckerService(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            // Each dossier change is routed through Handle; the cast throws if the new dossier
            // does not implement IDossierBniVen.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierBniVen)args.NewDossier);
        }

        /// <summary>
        /// Only stores the dossier and clears no result property, so values from a previous Check
        /// stay visible until Check runs again.
        /// </summary>
        public void Handle(IDossierBniVen dossier)
        {
            _dossier = dossier;
        }

        /// <summary>
        /// Runs every check against the stored dossier and overwrites the result properties. A
        /// dossier must have been set first. The steps depend on their order: Bijlages must be
        /// rebuilt before the attachment loop writes into it, and HasErrors is computed only after
        /// every flag and list is final.
        /// </summary>
        public void Check()
        {

            // Wraps the main return for the typed reads used by the size check and by
            // UpdateBijlagesForErrors.
            var aangifteManager = new AangifteManager(_dossier.HoofdAangifte);

            //Voorziene verplichte velden
            #region Voorziene verplichte velden
            DossierInfoHasErrors = _dossier.DossierInfoVennootschap.HasErrors();

            // The lists are recreated on each run, so messages never pile up across calls.
            DossierInfoVerplichteVeldenList = new List<string>();
            VariaMeldingenList = new List<string>();
            VariaInfoList = new List<string>();

            var dossierInfo = _dossier.DossierInfoVennootschap;
            CheckValid(string.IsNullOrEmpty(dossierInfo.DossierNaam), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensNaam, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(dossierInfo.Adres), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensStraat, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(dossierInfo.HuisNummer), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensHuisnummer, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(dossierInfo.PostCode), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensPostcode, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(dossierInfo.NationaalNr), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensOndernemingsnummer, DossierInfoVerplichteVeldenList);
            // BIC and IBAN are optional. An empty value passes, and only a non-empty value that
            // fails the Belgian format check is reported.
            CheckValid(!string.IsNullOrEmpty(dossierInfo.RekeningNummerBic) && !Validation.IsValidBeBic(dossierInfo.RekeningNummerBic), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensBIC, DossierInfoVerplichteVeldenList);
            CheckValid(!string.IsNullOrEmpty(dossierInfo.RekeningNummerIban) && !Validation.IsValidBeIBAN(dossierInfo.RekeningNummerIban), Core.Resources.Translations.Vennootschappen.Messages.DossierGegevensIBAN, DossierInfoVerplichteVeldenList);

            // True when at least one required dossier field was reported above.
            DossierInfoVerplichteVelden = DossierInfoVerplichteVeldenList.Count > 0;
            #endregion

            //Grootte van de vennootschap (enkel warning)
            #region
            if ((aangifteManager.NumericRubriekValue(1872) == 0.0) &&
                (aangifteManager.NumericRubriekValue(1873) == 0.0) &&
                (aangifteManager.NumericRubriekValue(1874) == 0.0))
                GrootteVanDeVennootschappenIngevuld = false;
            else
                GrootteVanDeVennootschappenIngevuld = true;
            #endregion

            
            //Hoofdaangifte rubrieken zonder ingevulde bijlage
            #region
            HoofdaangifteRubriekenZonderIngevuldeBijlageList = new List<string>();
            // Each returned message names a main-return amount whose attachment is not filled in;
            // any entry makes HasErrors true at the end.
            var checkLinkTussenAangifteEnBijlages = CheckLinkTussenAangifteEnBijlages(_dossier);
            foreach (var item in checkLinkTussenAangifteEnBijlages)
                HoofdaangifteRubriekenZonderIngevuldeBijlageList.Add(item);
            #endregion

            //Globale constraint (Upgrades)
            #region
            _dossier.HoofdAangifte.Assertions.VerifyConstraints();
            // Only whether any violation exists is kept; the violations themselves are not copied
            // into a list of this service.
            GlobalContraintsHasErrors = _dossier.HoofdAangifte.Assertions.ViolationsCount > 0;
            #endregion

            //Bijlages
            UpdateBijlagesForErrors(aangifteManager);

            // contactpersoon verplichte velden
            BiztaxInlichtingenVerplichteVeldenList = new List<string>();
            // Every contact-person field checked here is mandatory; each empty one adds its
            // translated label to BiztaxInlichtingenVerplichteVeldenList.
            var persoon = _dossier.BiztaxPersoon;
            CheckValid(string.IsNullOrEmpty(persoon.VoorNaam), Core.Resources.Translations.Vennootschappen.Biztax.BiztaxContactPersoonTranslation.Voornaam, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(persoon.Naam), Core.Resources.Translations.Vennootschappen.Biztax.BiztaxContactPersoonTranslation.Naam, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(persoon.Straat), Core.Resources.Translations.Vennootschappen.Biztax.BiztaxContactPersoonTranslation.Straat, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(persoon.StraatNummer), Core.Resources.Translations.Vennootschappen.Biztax.BiztaxContactPersoonTranslation.Nr, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(persoon.Postcode), Core.Resources.Translations.Vennootschappen.Biztax.BiztaxContactPersoonTranslation.Postcode, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(persoon.TelefoonOfFaxLokaalNummer), Core.Resources.Translations.Vennootschappen.Biztax.BiztaxContactPersoonTranslation.Telefoon, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(persoon.Functie), Core.Resources.Translations.Vennootschappen.Biztax.BiztaxContactPersoonTranslation.Functie, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(persoon.Email), Core.Resources.Translations.Vennootschappen.Biztax.BiztaxContactPersoonTranslation.Email, BiztaxInlichtingenVerplichteVeldenList);

            BiztaxInlichtingenHasErrors = BiztaxInlichtingenVerplichteVeldenList.Count > 0;
            // Collects the attachment flags and the miscellaneous rules below, and feeds HasErrors
            // directly.
            bool _biztaxCheckerVarias = false;

            //Variable bool
            #region Variable Booleans
            foreach (var bijlage in _dossier.Bijlages)
            {
                // Error is refreshed first so the check reads the attachment's current state
                // instead of an older message.
                bijlage.RefreshError();
                var bijlageIngevuldMaarNietVolledig = !string.IsNullOrEmpty(bijlage.Error);
                if (bijlageIngevuldMaarNietVolledig)
                {
                    // The indexer adds the Id if UpdateBijlagesForErrors did not create it, and
                    // never turns a true entry back to false.
                    Bijlages[bijlage.Id] = true;
                }
            }

            // Any true entry counts, including flags taken straight from the 980xx rubrieken in
            // UpdateBijlagesForErrors, not only those set by the loop above.
            foreach (var item in Bijlages)
            {
                if (item.Value)
                {
                    _biztaxCheckerVarias = true;
                }
            }
            #endregion

            // The ten entity-identifier rubrieken of the intra-group transfer section, shared by
            // the number comparison and by the 1457a/1457b rules below.
            var intraGroupTransferEntityIdentifiers = new[]
                                                          {
                                                              AangifteBniVenTaxonomie.IntraGroupTransferFirstEntityIdentifier,
                                                              AangifteBniVenTaxonomie.IntraGroupTransferSecondEntityIdentifier,
                                                              AangifteBniVenTaxonomie.IntraGroupTransferThirdEntityIdentifier,
                                                              AangifteBniVenTaxonomie.IntraGroupTransferFourthEntityIdentifier,
                                                              AangifteBniVenTaxonomie.IntraGroupTransferFifthEntityIdentifier,
                                                              AangifteBniVenTaxonomie.IntraGroupTransferSixthEntityIdentifier,
                                                              AangifteBniVenTaxonomie.IntraGroupTransferSeventhEntityIdentifier,
                                                              AangifteBniVenTaxonomie.IntraGroupTransferEighthEntityIdentifier,
                                                              AangifteBniVenTaxonomie.IntraGroupTransferNinthEntityIdentifier,
                                                              AangifteBniVenTaxonomie.IntraGroupTransferTenthEntityIdentifier
                                                          };
            string nationaalnr = _dossier.DossierInfoVennootschap.NationaalNr;
            string ontbondenNationaalnr = _dossier.DossierInfoVennootschap.OndernemingsNummerOntbondenVennootschap;
            // The identifier comparison runs only when at least one of the two company numbers is
            // present.
            if (!string.IsNullOrEmpty(nationaalnr) || !string.IsNullOrEmpty(ontbondenNationaalnr))
            {
                foreach (var entityrubriek in intraGroupTransferEntityIdentifiers)
                {
                    Core.Dossier.IRubriek rubriek;
                    // TryGetRubriek skips identifiers absent from the return instead of failing,
                    // and unfilled identifiers are skipped as well.
                    if (_dossier.HoofdAangifte.Rubrieken.TryGetRubriek((int)entityrubriek, out rubriek) && rubriek.IsIngevuld())
                    {
                        var rubriekInput = Formatting.FormatOndernemingsNummer(rubriek.Value.ToString());
                        // The message is added when the formatted identifier equals either dossier
                        // number, by exact string comparison. It goes only into VariaMeldingenList
                        // and does not set _biztaxCheckerVarias, so on its own it does not make
                        // HasErrors true.
                        CheckValid(nationaalnr == rubriekInput || ontbondenNationaalnr == rubriekInput, BiztaxAssertions.f_corp_4714, VariaMeldingenList);
                    }
                }
            }

            bool brutoMinderwaardenIngevuld = _dossier.HoofdAangifte.Rubrieken.GetRubriek(1067).IsIngevuld();
            bool brutoMeerwaardenIngevuld = _dossier.HoofdAangifte.Rubrieken.GetRubriek(1426).IsIngevuld();
            bool meerwaardenBedragActieveBelastingIngevuld = _dossier.HoofdAangifte.Rubrieken.GetRubriek(20201445).IsIngevuld();
            // True as soon as one of the ten identifiers is filled; unlike the loop above, this
            // reads each one through GetRubriek directly.
            bool intraGroupTransferEntitiesAreIngevuld = intraGroupTransferEntityIdentifiers.Any(r => _dossier.HoofdAangifte.Rubrieken.GetRubriek((int)r).IsIngevuld());
            // The two rules mirror each other. Amounts without any group entity give 1457a, and
            // group entities without any of the three amounts give 1457b. A return with both, or
            // with neither, gets no message.
            if (brutoMinderwaardenIngevuld || brutoMeerwaardenIngevuld || meerwaardenBedragActieveBelastingIngevuld)
            {
                if (!intraGroupTransferEntitiesAreIngevuld)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_corp_1457a);
                    _biztaxCheckerVarias = true;
                }
            }

            if (intraGroupTransferEntitiesAreIngevuld)
            {
                if (!brutoMinderwaardenIngevuld && !brutoMeerwaardenIngevuld && !meerwaardenBedragActieveBelastingIngevuld)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_corp_1457b);
                    _biztaxCheckerVarias = true;
                }
            }

            // Evaluated only when the 275U attachment is filled. Then any of its six listed
            // rubrieken, together with a filled main rubriek 20191435, produces 5310.
            if (_dossier.Aangifte275U.IsIngevuld())
            {
                var aangifte275U = _dossier.Aangifte275U;

                // 20: Hypotheekobligaties Pandbrieven
                // 22: Financieringsvennootschap
                // 40: Herstructureringsvennootschap
                if ((aangifte275U.Rubriek20.IsIngevuld() || aangifte275U.Rubriek22.IsIngevuld()
                    || aangifte275U.Rubriek40.IsIngevuld() || aangifte275U.Rubriek1013.IsIngevuld() || aangifte275U.Rubriek1015.IsIngevuld())
                    || aangifte275U.Rubriek1040.IsIngevuld())
                {
                    if (_dossier.HoofdAangifte.Rubrieken.GetRubriek(20191435).IsIngevuld())
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_nrcorp_5310);
                        _biztaxCheckerVarias = true;
                    }
                }
            }

            if (_dossier.Aangifte275COV.IsIngevuld())
            {
                var aangifte275Cov = _dossier.Aangifte275COV;

                // RubriekAanspraakVrijstelling and RubriekReintegratieVorigAjrVrijgesteldBedrag
                // act as two switches. Each one enables its own group of rules, and 6004 fires
                // when both are off.
                if (aangifte275Cov.RubriekAanspraakVrijstelling.Value)
                {
                    // Raises 6002 when any listed rubriek is filled or Table1 has no rows.
                    if ((aangifte275Cov.Rubriek7720.IsIngevuld() || aangifte275Cov.Rubriek7711.IsIngevuld() || aangifte275Cov.Rubriek7712.IsIngevuld()
                        || aangifte275Cov.Rubriek7713.IsIngevuld() || aangifte275Cov.Rubriek7714.IsIngevuld() || aangifte275Cov.Rubriek7735.IsIngevuld()
                        || aangifte275Cov.Rubriek1266.IsIngevuld()) ||
                        aangifte275Cov.Rubriek7740.IsIngevuld() || !System.Linq.Enumerable.Any(aangifte275Cov.Table1.Rows))
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6002);
                        _biztaxCheckerVarias = true;
                    }

                }

                if (aangifte275Cov.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value)
                {
                    // The reintegration counterpart of the rule above: any listed rubriek filled,
                    // or an empty Table1, gives 6003.
                    if ((aangifte275Cov.Rubriek7710.IsIngevuld() || aangifte275Cov.Rubriek7701.IsIngevuld() ||
                        aangifte275Cov.Rubriek7702.IsIngevuld() || aangifte275Cov.Rubriek7703.IsIngevuld() || aangifte275Cov.Rubriek7704.IsIngevuld())
                        || aangifte275Cov.Rubriek7730.IsIngevuld() || !System.Linq.Enumerable.Any(aangifte275Cov.Table1.Rows))
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6003);
                        _biztaxCheckerVarias = true;
                    }
                }

                if (!aangifte275Cov.RubriekAanspraakVrijstelling.Value && !aangifte275Cov.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_cov_6004);
                    _biztaxCheckerVarias = true;
                }

                // 6008 fires only when the table total differs from both 7730 and 7735; matching
                // either one within tolerance is enough. Example: with a total of 100, 7730 at
                // 100.0005 and 7735 at 0, the difference to 7730 is 0.0005, so no message is
                // added.
                if (System.Math.Abs(aangifte275Cov.RubriekTotaalDetailTable1.Value - aangifte275Cov.Rubriek7730.Value) > tolerance
                 && System.Math.Abs(aangifte275Cov.RubriekTotaalDetailTable1.Value - aangifte275Cov.Rubriek7735.Value) > tolerance)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_cov_6008);
                    _biztaxCheckerVarias = true;
                }

                // Rubriek 1266 may be filled only while the reintegration switch is on; otherwise
                // 6011 is added.
                if (aangifte275Cov.Rubriek1266.IsIngevuld() && !aangifte275Cov.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_cov_6011);
                    _biztaxCheckerVarias = true;
                }


                if (aangifte275Cov.RubriekAanspraakVrijstelling.Value)
                {
                    // Each switch compares one 275COV amount against main rubriek 1001128: 7730
                    // when exemption is claimed and 7735 when reintegrating. A gap above tolerance
                    // gives 6012 or 6013.
                    if (System.Math.Abs(aangifte275Cov.Rubriek7730.Value - _dossier.HoofdAangifte.Rubrieken.Get(1001128)) > tolerance)
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6012);
                        _biztaxCheckerVarias = true;
                    }
                }

                if (aangifte275Cov.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value)
                {
                    if (System.Math.Abs(aangifte275Cov.Rubriek7735.Value - _dossier.HoofdAangifte.Rubrieken.Get(1001128)) > tolerance)
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6013);
                        _biztaxCheckerVarias = true;
                    }
                }

                if (aangifte275Cov.RubriekAanspraakVrijstelling.Value)
                {
                    // With exemption claimed, the main return's end date must fall between the two
                    // fixed dates, bounds included; an earlier or later date gives 6014.
                    if (_dossier.HoofdAangifte.EndDate < new DateTime(2019, 12, 31) || _dossier.HoofdAangifte.EndDate > new DateTime(2020, 7, 31))
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6014);
                        _biztaxCheckerVarias = true;
                    }
                }
            }


            // Any single source is enough to make this true; the company-size check is left out
            // and affects only HasWarnings.
            HasErrors = _biztaxCheckerVarias
                        || DossierInfoHasErrors
                        || DossierInfoVerplichteVelden
                        || GlobalContraintsHasErrors
                        || BiztaxInlichtingenHasErrors
                        || HoofdaangifteRubriekenZonderIngevuldeBijlageList.Count > 0;

            // A warning is raised only when rubrieken 1872, 1873 and 1874 all read exactly 0.0.
            HasWarnings = !(GrootteVanDeVennootschappenIngevuld);

        }

        /// <summary>
        /// Appends the message when the condition holds and returns the condition. Callers here
        /// ignore the return value, so the list is the only effect.
        /// </summary>
        private bool CheckValid(bool errorCondition, string errorProperty, IList<string> errorPropertyList)
        {
            if (errorCondition)
            {
                errorPropertyList.Add(errorProperty);
            }
            return errorCondition;
        }

        /// <summary>
        /// Recreates the map on every call, so Dictionary.Add cannot hit a key left over from an
        /// earlier Check. Each attachment's flag is the boolean value of its own 980xx rubriek.
        /// </summary>
        private void UpdateBijlagesForErrors(AangifteManager aangifteManager)
        {
            Bijlages = new Dictionary<Core.Domain.Biztax.BiztaxAangifteNummers, bool>();
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte204_3, aangifteManager.BoolRubriekValue(98001));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275B, aangifteManager.BoolRubriekValue(98005));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275K, aangifteManager.BoolRubriekValue(98010));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276K, aangifteManager.BoolRubriekValue(98015));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276N, aangifteManager.BoolRubriekValue(98020));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276P, aangifteManager.BoolRubriekValue(98025));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275C, aangifteManager.BoolRubriekValue(98030));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275F, aangifteManager.BoolRubriekValue(98035));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275P, aangifteManager.BoolRubriekValue(98040));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275R, aangifteManager.BoolRubriekValue(98045));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275U, aangifteManager.BoolRubriekValue(98050));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte328K, aangifteManager.BoolRubriekValue(98055));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte328L, aangifteManager.BoolRubriekValue(98056));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275W, aangifteManager.BoolRubriekValue(98060));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276T, aangifteManager.BoolRubriekValue(98065));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276W1, aangifteManager.BoolRubriekValue(98075));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276W2, aangifteManager.BoolRubriekValue(98080));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276W3, aangifteManager.BoolRubriekValue(98085));
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276W4, aangifteManager.BoolRubriekValue(98090));
            // 2751A is flagged only when both 98095 and 98096 are true.
            Bijlages.Add(Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte2751A, aangifteManager.BoolRubriekValue(98095) && aangifteManager.BoolRubriekValue(98096));
        }

        /// <summary>
        /// For each attachment, checks whether any linked main-return rubriek differs from its
        /// default value by more than 0.0001. If one does and the attachment itself is not filled,
        /// a message is produced that names the first such rubriek.
        /// </summary>
        private IList<string> CheckLinkTussenAangifteEnBijlages(IDossierBniVen dossier)
        {

            // Maps each attachment number to the main-return rubriek ids that call for it. 275A
            // has an empty list, so it can never produce a message.
            Dictionary<Core.Domain.Biztax.BiztaxAangifteNummers, List<int>> foutmeldingStructureRubriekenBijlage =
                    new Dictionary<Core.Domain.Biztax.BiztaxAangifteNummers, List<int>>(){{Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275COV,
                        new List<int> { 1128,1001128}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte204_3, new List<int> {301,316,302,317 }},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275K, new List<int> {305,320}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276K, new List<int> {100305,100320}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276N, new List<int> {306,321}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276P, new List<int> {311,327}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275B, new List<int> {307,322}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275F, new List<int> {1223}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275P, new List<int> {20191434}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275C, new List<int> {20191435,20191443,20191444,1711,1712}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275U, new List<int> {20191437}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275A, new List<int> {}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276T, new List<int> {1603}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte275W, new List<int> {1833}},
                            {Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276W4, new List<int> {1602}}
                    };

            List<string> _warningRubriekenExceptionsListLijst = new List<string>();
            foreach (var i in foutmeldingStructureRubriekenBijlage.Keys)
            {
                var iTmp = foutmeldingStructureRubriekenBijlage[i];
                var warningFound = false;
                List<int> hoofdAangifteIdsIfCheckRequired = new List<int>();
                foreach (var j in iTmp)
                {
                    var rubriek = dossier.HoofdAangifte.Rubrieken.GetRubriek<double>(j);
                    // The comparison is against DefaultValue rather than zero, so a rubriek that
                    // still holds a non-zero default counts as untouched.
                    if (Math.Abs(rubriek.Value - rubriek.DefaultValue) > 0.0001)
                    {
                        warningFound = true;
                        hoofdAangifteIdsIfCheckRequired.Add(j);
                    }

                }
                if (warningFound)
                {
                    // Only unfilled attachments are reported; a filled attachment suppresses the
                    // message whatever the amounts are.
                    if (!dossier.GetBijlage(i).IsIngevuld())
                    {
                        // The description comes from the resource key "r" followed by the first
                        // deviating id, in list order.
                        string hoofdaangifteRubriekOmschrijving = Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte2752A1Txt_g.ResourceManager.GetString("r" + hoofdAangifteIdsIfCheckRequired.First());
                        // Example: for 204_3 with rubrieken 316 and 302 changed, the key is r316,
                        // and the enum name Aangifte204_3 becomes 204_3 once "Aangifte" is
                        // removed.
                        _warningRubriekenExceptionsListLijst.Add(string.Format(BiztaxAanmakenTranslations.HoofdaangifteRubriekMoetBijlageIngevuldZijn, hoofdaangifteRubriekOmschrijving, i.ToString().Replace("Aangifte", "")));
                    }
                }
            }
            return _warningRubriekenExceptionsListLijst;
        }
    }
}
