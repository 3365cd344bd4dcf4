/*
 * Validates a corporate tax dossier before a Biztax submission and publishes the outcome through
 * public lists and flags for callers to read. The service keeps the current dossier in a field
 * that the container's dossier-changed event refreshes. Check then reads it in order: company
 * data, whether the company-size rubrieken are filled, missing annexes, global constraint
 * verification, contact person fields, and a series of cross-checks between the main return and
 * its annexes. Each check adds a translated message to a list or sets a flag. The Bijlages
 * dictionary maps annex numbers to an error flag, and HasErrors and HasWarnings are computed last
 * from all of these results.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Math = System.Math;
using Messages = Velrorel.Core.Resources.Translations.Vennootschappen.Messages;
using System.Linq;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Venb.Services.Biztax
{
    /// <summary>
    /// Check overwrites the public result properties on each run, so callers should read them after
    /// Check returns and before the next call.
    /// </summary>
    public class BiztaxDossierCheckerService : IBiztaxDossierCheckerService
    {
        /// <summary>
        /// Null until Handle runs, either directly or through the container event. Check
        /// dereferences it at once, so a dossier must be set first.
        /// </summary>
        private IDossierVenb _dossier;
        /// <summary>
        /// Maps each annex number to true when that annex has an error. UpdateBijlagesForErrors
        /// rebuilds it from scratch during Check, and later steps in Check amend it, so its content
        /// is only complete once Check returns.
        /// </summary>
        public Dictionary<BiztaxAangifteNummers, bool> Bijlages { get; set; }
        public bool DossierInfoHasErrors { get; set; }
        public bool DossierInfoVerplichteVelden { get; set; }
        /// <summary>
        /// True when the 2751A assertions report at least one violation after VerifyConstraints has
        /// run.
        /// </summary>
        public bool GlobalContraintsHasErrors { get; set; }
        public bool BiztaxInlichtingenHasErrors { get; set; }

        /// <summary>
        /// Messages from the cross-checks in Check; it starts empty on each run.
        /// </summary>
        public IList<string> VariaMeldingenList { get; set; }
        /// <summary>
        /// Check resets this to an empty list but adds nothing to it.
        /// </summary>
        public IList<string> VariaInfoList { get; set; }
        /// <summary>
        /// False only when three main-return rubrieken are all zero within tolerance; this alone
        /// drives HasWarnings.
        /// </summary>
        public bool GrootteVanDeVennootschappenIngevuld { get; set; }
        public IList<string> DossierInfoVerplichteVeldenList { get; set; }
        public IList<string> BiztaxInlichtingenVerplichteVeldenList { get; set; }
        /// <summary>
        /// Holds one formatted message for each annex whose linked main-return rubrieken are filled
        /// while the annex itself is not.
        /// </summary>
        public IList<string> HoofdaangifteRubriekenZonderIngevuldeBijlageList { get; set; }


        /// <summary>
        /// Set at the end of Check from the local error flag and from every error flag and list
        /// computed before it.
        /// </summary>
        public bool HasErrors { get; set; }
        public bool HasWarnings { get; set; }

        /// <summary>
        /// Absolute tolerance for comparing double amounts: values within 0.001 count as zero or as
        /// equal. CheckLinkTussenAangifteEnBijlages uses its own tighter 0.0001.
        /// </summary>
        private double tolerance = 0.001;

        /// <summary>
        /// Subscribes to dossier changes so the checker follows the current dossier. The event's
        /// new dossier must be an IDossierVenb, because the cast throws otherwise. No dossier is
        /// loaded here, so Check can only run after the first change or a Handle call.
        /// </summary>
        public BiztaxDossierCheckerService(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierVenb)args.NewDossier);
        }

        /// <summary>
        /// Only stores the dossier; no checks run until Check is called.
        /// </summary>
        public void Handle(IDossierVenb dossier)
        {
            _dossier = dossier;
        }


        /// <summary>
        /// Runs every check against the current dossier and overwrites all result lists and flags.
        /// The local hasErrors collects failures from the cross-checks that have no flag of their
        /// own.
        /// </summary>
        public void Check()
        {
            // Wraps the 2751A return and is used below to read rubriek values by number.
            var aangifteManager = new AangifteManager(_dossier.Aangifte2751A);

            DossierInfoHasErrors = _dossier.DossierInfoVennootschap.HasErrors();
            DossierInfoVerplichteVeldenList = new List<string>();
            VariaMeldingenList = new List<string>();
            VariaInfoList = new List<string>();
            var dossierInfoVennootschap = _dossier.DossierInfoVennootschap;
            // Required company fields: each null or empty field adds its translated label to
            // DossierInfoVerplichteVeldenList.
            CheckValid(string.IsNullOrEmpty(dossierInfoVennootschap.DossierNaam), Messages.DossierGegevensNaam, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(dossierInfoVennootschap.Adres), Messages.DossierGegevensStraat, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(dossierInfoVennootschap.HuisNummer), Messages.DossierGegevensHuisnummer, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(dossierInfoVennootschap.PostCode), Messages.DossierGegevensPostcode, DossierInfoVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(dossierInfoVennootschap.NationaalNr), Messages.DossierGegevensOndernemingsnummer, DossierInfoVerplichteVeldenList);
            // BIC and IBAN are optional: a value is listed only when it is present and fails the
            // Belgian format check.
            CheckValid(!string.IsNullOrEmpty(dossierInfoVennootschap.RekeningNummerBic) && !Validation.IsValidBeBic(dossierInfoVennootschap.RekeningNummerBic), Messages.DossierGegevensBIC, DossierInfoVerplichteVeldenList);
            CheckValid(!string.IsNullOrEmpty(dossierInfoVennootschap.RekeningNummerIban) && !Validation.IsValidBeIBAN(dossierInfoVennootschap.RekeningNummerIban), Messages.DossierGegevensIBAN, DossierInfoVerplichteVeldenList);
            DossierInfoVerplichteVelden = DossierInfoVerplichteVeldenList.Count > 0;
            // If all three rubrieken are within tolerance of zero, e.g. 0.0004, 0 and -0.0002, the
            // size counts as not filled in. That later becomes a warning rather than an error.
            if (Math.Abs(aangifteManager.NumericRubriekValue(267)) < tolerance && Math.Abs(aangifteManager.NumericRubriekValue(261)) < tolerance && Math.Abs(aangifteManager.NumericRubriekValue(251)) < tolerance)
                GrootteVanDeVennootschappenIngevuld = false;
            else
                GrootteVanDeVennootschappenIngevuld = true;

            HoofdaangifteRubriekenZonderIngevuldeBijlageList = new List<string>();
            // The helper returns a new list, and its items are copied into the freshly created
            // public list.
            var hoofdaangifteRubriekenZonderIngevuldeBijlageList = CheckLinkTussenAangifteEnBijlages(_dossier);
            foreach (var r in hoofdaangifteRubriekenZonderIngevuldeBijlageList)
                HoofdaangifteRubriekenZonderIngevuldeBijlageList.Add(r);

            // Check global constraints
            _dossier.Aangifte2751A.Assertions.VerifyConstraints();
            // The count is read only after VerifyConstraints has run on the same assertions
            // object.
            GlobalContraintsHasErrors = _dossier.Aangifte2751A.Assertions.ViolationsCount > 0;

            // Must run before the 328K/328L checks and the annex loop below, because it replaces
            // the Bijlages dictionary and those steps write into the new one.
            UpdateBijlagesForErrors(aangifteManager);
            BiztaxInlichtingenVerplichteVeldenList = new List<string>();
            var biztaxPersoon = _dossier.BiztaxPersoon;
            // Same pattern as the company fields: every empty contact-person field adds its label.
            CheckValid(string.IsNullOrEmpty(biztaxPersoon.VoorNaam), BiztaxContactPersoonTranslation.Voornaam, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(biztaxPersoon.Naam), BiztaxContactPersoonTranslation.Naam, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(biztaxPersoon.Straat), BiztaxContactPersoonTranslation.Straat, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(biztaxPersoon.StraatNummer), BiztaxContactPersoonTranslation.Nr, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(biztaxPersoon.Postcode), BiztaxContactPersoonTranslation.Postcode, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(biztaxPersoon.TelefoonOfFaxLokaalNummer), BiztaxContactPersoonTranslation.Telefoon, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(biztaxPersoon.Functie), BiztaxContactPersoonTranslation.Functie, BiztaxInlichtingenVerplichteVeldenList);
            CheckValid(string.IsNullOrEmpty(biztaxPersoon.Email), BiztaxContactPersoonTranslation.Email, BiztaxInlichtingenVerplichteVeldenList);
            BiztaxInlichtingenHasErrors = BiztaxInlichtingenVerplichteVeldenList.Count > 0;
            bool hasErrors = false;

            // A non-zero rubriek 1508 requires annex 275A to be filled; otherwise a message is
            // added.
            if (Math.Abs(aangifteManager.NumericRubriekValue(1508)) > tolerance)
            {
                if (!_dossier.Aangifte275A.IsIngevuld())
                {
                    VariaMeldingenList.Add(Messages.LiquidatieReserveIngevuldBijlageOokInvullen);
                    hasErrors = true;
                }
            }

            if (_dossier.Aangifte275A.IsIngevuld())
            {
                var equity = _dossier.Aangifte2751A;
                var taxCredit = _dossier.Aangifte275A;
                var incomesTaxYR = taxCredit.Rubriek9.Value;
                var incomesTaxCurrentYR = taxCredit.Rubriek10.Value;
                // Sum of rubrieken 18 to 23 of annex 275A.
                var incomesYRMinusOne = taxCredit.Rubriek18.Value + taxCredit.Rubriek19.Value + taxCredit.Rubriek20.Value + taxCredit.Rubriek21.Value + taxCredit.Rubriek22.Value + taxCredit.Rubriek23.Value;
                var grossIncomeListAfterYears = equity.Rubrieken.Get(391) - equity.Rubrieken.Get(390);
                // Consistency check between 275A and the 2751A return. For example, 100 + 50 - 120
                // - 30 = 0 passes, while any gap above 0.001 adds f_rcorp_2424.
                if (Math.Abs(incomesTaxYR + incomesTaxCurrentYR - incomesYRMinusOne - grossIncomeListAfterYears) > 0.001)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_rcorp_2424);
                    hasErrors = true;
                }
            }

            // The ten intra-group transfer identifier rubrieken. They are used both for the number
            // check and to detect whether any transfer is filled in.
            var IntraGroupTransferRubriekenNationaalNr = new AangifteVenbTaxonomie[] {
AangifteVenbTaxonomie.IntraGroupTransferFirstEntityIdentifier, AangifteVenbTaxonomie.IntraGroupTransferSecondEntityIdentifier,
AangifteVenbTaxonomie.IntraGroupTransferThirdEntityIdentifier, AangifteVenbTaxonomie.IntraGroupTransferFourthEntityIdentifier,
AangifteVenbTaxonomie.IntraGroupTransferFifthEntityIdentifier, AangifteVenbTaxonomie.IntraGroupTransferSixthEntityIdentifier,
AangifteVenbTaxonomie.IntraGroupTransferSeventhEntityIdentifier, AangifteVenbTaxonomie.IntraGroupTransferEighthEntityIdentifier,
AangifteVenbTaxonomie.IntraGroupTransferNinthEntityIdentifier, AangifteVenbTaxonomie.IntraGroupTransferTenthEntityIdentifier};

            var nationaalNr = _dossier.DossierInfoVennootschap.NationaalNr;
            var v = _dossier.DossierInfoVennootschap.OndernemingsNummerOntbondenVennootschap;
            // Runs only when the dossier has its own company number or a dissolved company's
            // number to compare against.
            if (!string.IsNullOrEmpty(nationaalNr) || !string.IsNullOrEmpty(v))
            {
                foreach (var ondernemingsNummerRubriek in IntraGroupTransferRubriekenNationaalNr)
                {
                    IRubriek rubriek;
                    // TryGetRubriek skips identifiers that the main return does not contain.
                    // Filled values are formatted as company numbers before the comparison.
                    if (_dossier.HoofdAangifte.Rubrieken.TryGetRubriek((int)ondernemingsNummerRubriek, out rubriek) && rubriek.IsIngevuld())
                    {
                        var recipientOndernemingsNummer = Formatting.FormatOndernemingsNummer(rubriek.Value.ToString());
                        // Adds f_corp_4714 once for each filled identifier that equals either of
                        // the two numbers, so the list can hold several copies of it.
                        CheckValid(nationaalNr == recipientOndernemingsNummer || v == recipientOndernemingsNummer, BiztaxAssertions.f_corp_4714, VariaMeldingenList);
                    }
                }

            }

            // These flags feed the two checks below, which require depreciation rubrieken and
            // intra-group transfers to be filled in together.
            bool hoofdafschrijving1067IsFull = _dossier.HoofdAangifte.Rubrieken.GetRubriek(1067).IsIngevuld();
            bool hoofdafschrijving1426IsFull = _dossier.HoofdAangifte.Rubrieken.GetRubriek(1426).IsIngevuld();
            bool hoofdbonusafschrijving1457IsFull = _dossier.HoofdAangifte.Rubrieken.GetRubriek(202014452).IsIngevuld() || _dossier.HoofdAangifte.Rubrieken.GetRubriek(202014451).IsIngevuld();
            bool intraGroepOverdrachtIsFull = IntraGroupTransferRubriekenNationaalNr.Any(r => _dossier.HoofdAangifte.Rubrieken.GetRubriek((int)r).IsIngevuld());

            // Depreciation filled in without any transfer identifier adds f_corp_1457a.
            if (hoofdafschrijving1067IsFull || hoofdafschrijving1426IsFull || hoofdbonusafschrijving1457IsFull)
            {
                if (!intraGroepOverdrachtIsFull)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_corp_1457a);
                    hasErrors = true;
                }
            }


            // The reverse case: a transfer identifier filled in while none of the three
            // depreciation flags is set adds f_corp_1457b.
            if (intraGroepOverdrachtIsFull)
            {
                if (!hoofdafschrijving1067IsFull && !hoofdafschrijving1426IsFull && !hoofdbonusafschrijving1457IsFull)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_corp_1457b);
                    hasErrors = true;
                }
            }

            // When annex 275U has any of the six listed rubrieken filled, the two previous-year
            // rubrieken of the main return must be empty; otherwise f_rcorp_5310 is added.
            if (_dossier.Aangifte275U.IsIngevuld())
            {
                var invPeriodeBijlage = _dossier.Aangifte275U;

                if (invPeriodeBijlage.Rubriek20.IsIngevuld() || invPeriodeBijlage.Rubriek22.IsIngevuld() || invPeriodeBijlage.Rubriek40.IsIngevuld() || invPeriodeBijlage.Rubriek1013.IsIngevuld() || invPeriodeBijlage.Rubriek1015.IsIngevuld() || invPeriodeBijlage.Rubriek1040.IsIngevuld())
                {
                    bool afschrijvingenVorigAJRIsFull = _dossier.HoofdAangifte.Rubrieken.GetRubriek(201914352).IsIngevuld();
                    bool afschrijvingenVorigAJR1426IsFull = _dossier.HoofdAangifte.Rubrieken.GetRubriek(201914351).IsIngevuld();
                    if (afschrijvingenVorigAJRIsFull || afschrijvingenVorigAJR1426IsFull)
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_rcorp_5310);
                        hasErrors = true;
                    }
                }
            }

            // Cross-checks on the 275COV annex, run only when it is filled. Its two boolean
            // rubrieken choose which branches apply, and at least one of them must be true.
            if (_dossier.Aangifte275COV.IsIngevuld())
            {
                Bijlage275COV covBijlageTemp = _dossier.Aangifte275COV;
                if (covBijlageTemp.RubriekAanspraakVrijstelling.Value)
                {
                    bool cov1Full = covBijlageTemp.Rubriek7720.IsIngevuld() || covBijlageTemp.Rubriek7711.IsIngevuld() || covBijlageTemp.Rubriek7712.IsIngevuld() || covBijlageTemp.Rubriek7713.IsIngevuld() || covBijlageTemp.Rubriek7714.IsIngevuld() || covBijlageTemp.Rubriek7735.IsIngevuld() || covBijlageTemp.Rubriek1266.IsIngevuld() || covBijlageTemp.Rubriek7740.IsIngevuld();
                    bool tT1IsFull = covBijlageTemp.Table1.Rows.Any();
                    // Adds a message when any of the listed rubrieken is filled or when Table1 has
                    // no rows.
                    if (cov1Full || !tT1IsFull)
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6002);
                        hasErrors = true;
                    }
                }
                if (covBijlageTemp.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value)
                {
                    bool cov2Full = covBijlageTemp.Rubriek7710.IsIngevuld() || covBijlageTemp.Rubriek7701.IsIngevuld() || covBijlageTemp.Rubriek7702.IsIngevuld() || covBijlageTemp.Rubriek7703.IsIngevuld() || covBijlageTemp.Rubriek7704.IsIngevuld() || covBijlageTemp.Rubriek7730.IsIngevuld();
                    bool tT2IsFull = covBijlageTemp.Table1.Rows.Any();
                    if (cov2Full || !tT2IsFull)
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6003);
                        hasErrors = true;
                    }
                }
                // Choosing neither option adds f_cov_6004.
                if (!covBijlageTemp.RubriekAanspraakVrijstelling.Value && !covBijlageTemp.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_cov_6004);
                    hasErrors = true;
                }
                // The table total must match 7730 or 7735. With a total of 500, 7730 = 500 and
                // 7735 = 0 passes, whereas 500 against 480 and 0 adds f_cov_6008.
                if (Math.Abs(covBijlageTemp.RubriekTotaalDetailTable1.Value - covBijlageTemp.Rubriek7730.Value) > tolerance && Math.Abs(covBijlageTemp.RubriekTotaalDetailTable1.Value - covBijlageTemp.Rubriek7735.Value) > tolerance)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_cov_6008);
                    hasErrors = true;
                }
                // Rubriek 1266 may only be filled when the reintegration option is chosen.
                if (covBijlageTemp.Rubriek1266.IsIngevuld() && !covBijlageTemp.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value)
                {
                    VariaMeldingenList.Add(BiztaxAssertions.f_cov_6011);
                    hasErrors = true;
                }
                if (covBijlageTemp.RubriekAanspraakVrijstelling.Value)
                {
                    // The annex amount for the chosen option must equal main-return rubriek
                    // 1001128 within tolerance.
                    if (Math.Abs(covBijlageTemp.Rubriek7730.Value - _dossier.HoofdAangifte.Rubrieken.Get(1001128)) > tolerance)
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6012);
                        hasErrors = true;
                    }
                }
                if (covBijlageTemp.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value)
                {
                    if (Math.Abs(covBijlageTemp.Rubriek7735.Value - _dossier.HoofdAangifte.Rubrieken.Get(1001128)) > tolerance)
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6013);
                        hasErrors = true;
                    }
                }

                if (covBijlageTemp.RubriekAanspraakVrijstelling.Value)
                {
                    // The exemption claim is accepted only when the main return's EndDate lies
                    // inside the fixed window in the condition; both bounds count as inside.
                    if (_dossier.HoofdAangifte.EndDate < new DateTime(2019, 12, 31) || _dossier.HoofdAangifte.EndDate > new DateTime(2020, 7, 31))
                    {
                        VariaMeldingenList.Add(BiztaxAssertions.f_cov_6014);
                        hasErrors = true;
                    }
                }

            }


            // Stops at the first row with an empty sequence number, so at most one message is
            // added however many rows are empty. A null value does not equal string.Empty and does
            // not trigger the message.
            foreach (var r in _dossier.Aangifte2043.Table2.Rows)
            {
                if (r.AanslagjaarVolgNummerRubriek.Value == string.Empty)
                {
                    VariaMeldingenList.Add(Messages.Bijlage2043AanslagjaarVolgnummerError);
                    hasErrors = true;
                    break;
                }
            }

            // The annex reports duplicate rows through its Error text, so that text is matched
            // against the translated duplicate-row message. A match also marks the annex as
            // erroneous in Bijlages.
            if (_dossier.Aangifte328K.Error == Core.Translations.Messages.BijlageCombinatieRijVerschillend)
            {
                VariaMeldingenList.Add(Messages.Bijlage328KUniekeLijnen);
                hasErrors = true;
                Bijlages[BiztaxAangifteNummers.Aangifte328K] = false;
            }
            if (_dossier.Aangifte328L.Error == Core.Translations.Messages.BijlageCombinatieRijVerschillend)
            {
                VariaMeldingenList.Add(Messages.Bijlage328LUniekeLijnen);
                hasErrors = true;
                Bijlages[BiztaxAangifteNummers.Aangifte328L] = false;
            }

            // RefreshError recomputes each annex's Error before it is read. Only errors are
            // written, and the key is added if it is missing, so an entry that is already true is
            // never reset to false here.
            foreach (var bijlage in _dossier.Bijlages)
            {
                bijlage.RefreshError();
                bool hasIssue = !string.IsNullOrEmpty(bijlage.Error);
                if (hasIssue)
                {
                    Bijlages[bijlage.Id] = hasIssue;
                }
            }
            // Any annex marked true makes the whole dossier erroneous.
            foreach (var b in Bijlages)
            {
                if (b.Value) hasErrors = true;
            }

            // Combines the local cross-check result with every flag and the missing-annex list,
            // while HasWarnings depends only on the company size.
            HasErrors = hasErrors || DossierInfoHasErrors || DossierInfoVerplichteVelden || GlobalContraintsHasErrors || BiztaxInlichtingenHasErrors || HoofdaangifteRubriekenZonderIngevuldeBijlageList.Count > 0;
            HasWarnings = !GrootteVanDeVennootschappenIngevuld;
        }


        /// <summary>
        /// Adds the label to the list when the condition holds and returns the condition, so one
        /// call both records and reports a failure.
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
        /// Builds a new dictionary on each call, with one entry per listed annex that is true when
        /// its Error text is non-empty. The 2751A key takes its value from Aangifte2751ABijlage,
        /// not from the return itself.
        /// </summary>
        private void UpdateBijlagesForErrors(AangifteManager aangifteManager)
        {
            Bijlages = new Dictionary<BiztaxAangifteNummers, bool>
                               {
                                   { BiztaxAangifteNummers.Aangifte204_3, HasError(_dossier.Aangifte2043.Error) },
                                   { BiztaxAangifteNummers.Aangifte275B, HasError(_dossier.Aangifte275B.Error)},
                                   { BiztaxAangifteNummers.Aangifte275K, HasError(_dossier.Aangifte275K.Error)},
                                   { BiztaxAangifteNummers.Aangifte276K, HasError(_dossier.Aangifte276K.Error)},
                                   { BiztaxAangifteNummers.Aangifte276N, HasError(_dossier.Aangifte276N.Error)},
                                   { BiztaxAangifteNummers.Aangifte276P, HasError(_dossier.Aangifte276P.Error)},
                                   { BiztaxAangifteNummers.Aangifte275C, HasError(_dossier.Aangifte275C.Error)},
                                   { BiztaxAangifteNummers.Aangifte275F, HasError(_dossier.Aangifte275F.Error) },
                                   { BiztaxAangifteNummers.Aangifte275P, HasError(_dossier.Aangifte275P.Error) },
                                   { BiztaxAangifteNummers.Aangifte275R, HasError(_dossier.Aangifte275R.Error) },
                                   { BiztaxAangifteNummers.Aangifte275U, HasError(_dossier.Aangifte275U.Error) },
                                   { BiztaxAangifteNummers.Aangifte328K, HasError(_dossier.Aangifte328K.Error) },
                                   { BiztaxAangifteNummers.Aangifte328L, HasError(_dossier.Aangifte328L.Error) },
                                   { BiztaxAangifteNummers.Aangifte275W, HasError(_dossier.Aangifte275W.Error) },
                                   { BiztaxAangifteNummers.Aangifte276T, HasError(_dossier.Aangifte276T.Error) },
                                   { BiztaxAangifteNummers.Aangifte276W1, HasError(_dossier.Aangifte276W1.Error) },
                                   { BiztaxAangifteNummers.Aangifte276W2, HasError(_dossier.Aangifte276W2.Error) },
                                   { BiztaxAangifteNummers.Aangifte276W3, HasError(_dossier.Aangifte276W3.Error) },
                                   { BiztaxAangifteNummers.Aangifte276W4, HasError(_dossier.Aangifte276W4.Error) },
                                   { BiztaxAangifteNummers.Aangifte2751A, HasError(_dossier.Aangifte2751ABijlage.Error) },
                               };
        }

        /// <summary>
        /// Null and empty both count as no error.
        /// </summary>
        private bool HasError(string error)
        {
            return !string.IsNullOrEmpty(error);
        }

        /// <summary>
        /// Finds annexes that the main return relies on but that are empty. Each key lists
        /// main-return rubriek numbers, and a rubriek counts as filled when it differs from its
        /// default by more than 0.0001.
        /// </summary>
        private IList<string> CheckLinkTussenAangifteEnBijlages(IDossierVenb dossier)
        {
            var hoofdrubriekenNaarBijlageNummerLink = new Dictionary<BiztaxAangifteNummers, List<int>>
            {
                {BiztaxAangifteNummers.Aangifte275COV, new List<int> {1128, 1001128}},
                {BiztaxAangifteNummers.Aangifte204_3, new List<int> {301, 316, 302, 317 } },
                {BiztaxAangifteNummers.Aangifte275K, new List<int> {305, 320 }},
                {BiztaxAangifteNummers.Aangifte276K, new List<int> {100305, 100320 }},
                {BiztaxAangifteNummers.Aangifte276N, new List<int> {306, 321 }},
                {BiztaxAangifteNummers.Aangifte276P, new List<int> {311, 327 }},
                {BiztaxAangifteNummers.Aangifte275B, new List<int> {307, 322 }},
                {BiztaxAangifteNummers.Aangifte275F, new List<int> {1223 }},
                {BiztaxAangifteNummers.Aangifte275P, new List<int> {201914341, 201914342 }},
                {BiztaxAangifteNummers.Aangifte275C, new List<int> {201914351, 201914352, 201914431, 201914432, 201914441, 201914442, 1711, 1712 }},
                {BiztaxAangifteNummers.Aangifte275U, new List<int> {201914371 }},
                {BiztaxAangifteNummers.Aangifte275A, new List<int> {1508 }},
                {BiztaxAangifteNummers.Aangifte276T, new List<int> {92}},
                {BiztaxAangifteNummers.Aangifte275W, new List<int> {184 }},
                {BiztaxAangifteNummers.Aangifte276W4, new List<int> {91 }},
            };


            List<string> missingBijlages = new List<string>();

            foreach (var hoofdrubriekenNaarBijlageNummerKey in hoofdrubriekenNaarBijlageNummerLink.Keys)
            {
                var hoofdrubrieken = hoofdrubriekenNaarBijlageNummerLink[hoofdrubriekenNaarBijlageNummerKey];
                var hoofdrubriekIsIngevuld = false;
                List<int> ingevuldeRubrieken = new List<int>();
                foreach (var hoofdrubriekenNr in hoofdrubrieken)
                {
                    var rubriek = dossier.HoofdAangifte.Rubrieken.GetRubriek<double>(hoofdrubriekenNr);
                    if (Math.Abs(rubriek.Value - rubriek.DefaultValue) > 0.0001)
                    {
                        hoofdrubriekIsIngevuld = true;
                        ingevuldeRubrieken.Add(hoofdrubriekenNr);
                    }
                }
                if (hoofdrubriekIsIngevuld)
                {
                    // Adds at most one message per annex. The message names the first filled
                    // rubriek, using resource key "r" plus its number, and the annex key without
                    // its Aangifte prefix, so Aangifte275K becomes 275K.
                    if (!dossier.GetBijlage(hoofdrubriekenNaarBijlageNummerKey).IsIngevuld())
                    {
                        var rubriekDescriptionTranslation = Aangifte2751ATxt_g.ResourceManager.GetString("r" + ingevuldeRubrieken.First());
                        missingBijlages.Add(string.Format(BiztaxAanmakenTranslations.HoofdaangifteRubriekMoetBijlageIngevuldZijn, rubriekDescriptionTranslation, hoofdrubriekenNaarBijlageNummerKey.ToString().Replace("Aangifte", "")));
                    }
                }

            }

            return missingBijlages;
        }
    }
}
