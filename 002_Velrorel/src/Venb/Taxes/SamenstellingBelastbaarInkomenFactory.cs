/*
 * Builds the SamenstellingBelastbaarInkomen chapters from an IAangifteVenb2019. Create stores the
 * return in a field, builds every entry up front through SamenstellingBelastbaarInkomenHelper, and
 * then yields chapters in a fixed order. It skips the tonnage, deduction-limit and unused-korf
 * chapters when their conditions fail. The CreateEntry overload that takes only a concept reads
 * its amount from the stored return, so it depends on Create having set _aangifte first. Korf
 * amounts are derived by summing, for each deduction, its not-by-treaty and Belgian splits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Taxes;
using Velrorel.Venb.Taxes.Aanslag;

namespace Velrorel.Venb.Taxes
{
    public class SamenstellingBelastbaarInkomenFactory
    {
        /// <summary>
        /// Does the actual entry construction; every CreateEntry overload here forwards to it.
        /// </summary>
        private SamenstellingBelastbaarInkomenHelper _biHelper;
        /// <summary>
        /// Set at the start of Create and read by the concept-only CreateEntry overload; it stays
        /// null until Create is first enumerated, and a later Create call replaces it.
        /// </summary>
        private IAangifteVenb2019 _aangifte;

        public SamenstellingBelastbaarInkomenFactory(AanslagBiljetEntryFactories entryFactory)
        {
            _biHelper = new SamenstellingBelastbaarInkomenHelper(entryFactory);
        }

        /// <summary>
        /// Pass-throughs to the helper with an explicit amount: the first labels the entry by
        /// concept, the second by a free translation id such as "TaxableReserves".
        /// </summary>
        private IAanslagBiljetEntry CreateEntry(double value, AangifteVenbTaxonomie concept, string rubriekNummer, bool asNegative = false, bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
        {
            return _biHelper.CreateEntry(value, concept, rubriekNummer, asNegative, asTotal, descriptionResourceKey, showIfZero);
        }

        private IAanslagBiljetEntry CreateEntry(double value, string translationId, string rubriekNummer, bool asNegative = false, bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
        {
            return _biHelper.CreateEntry(value, translationId, rubriekNummer, asNegative, asTotal, descriptionResourceKey, showIfZero);
        }

        /// <summary>
        /// Reads the amount for the concept via GetMonetary on the stored return and also uses the
        /// concept as translation id, so one concept drives both value and label.
        /// </summary>
        private IAanslagBiljetEntry CreateEntry(AangifteVenbTaxonomie concept, string rubriekNummer, bool asNegative = false, bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
        {
            return _biHelper.CreateEntry(_aangifte.GetMonetary(concept), concept, rubriekNummer, asNegative, asTotal, descriptionResourceKey, showIfZero);
        }

        /// <summary>
        /// Adds the two splits of one deduction: DeelInKorf 300 (not by treaty) and 200 (Belgian)
        /// give InKorf 500, and NietBenutGedeelte 40 and 0 give NietBenut 40.
        /// </summary>
        private static KorfUitsplitsing GetKorfUitsplitsing(Aftrek nietBijVerdrag, Aftrek belgisch)
        {
            return new KorfUitsplitsing(inKorf: nietBijVerdrag.DeelInKorf + belgisch.DeelInKorf,
                                        nietBenut: nietBijVerdrag.NietBenutGedeelte + belgisch.NietBenutGedeelte);
        }

        /// <summary>
        /// Immutable pair of the summed in-korf and unused amounts for one deduction.
        /// </summary>
        private class KorfUitsplitsing
        {
            public double InKorf { get; }
            public double NietBenut { get; }

            public KorfUitsplitsing(double inKorf, double nietBenut)
            {
                InKorf = inKorf;
                NietBenut = nietBenut;
            }
        }

        /// <summary>
        /// Each call returns a new chapter with an empty description, the
        /// SamenstellingBelastbaarInkomen column headers and its own empty section list, so
        /// chapters never share sections.
        /// </summary>
        private static AanslagBiljetChapter CreateChapter()
        {
            return new AanslagBiljetChapter
            {
                Description = "",
                ColumnHeaders = AanslagBiljetSectieColumnHeaders.SamenstellingBelastbaarInkomen,
                Secties = new List<IAanslagBiljetSectie>()
            };
        }

        /// <summary>
        /// Iterator: nothing runs until the result is enumerated. The first MoveNext builds every
        /// entry of every section before yielding the first chapter, including sections of chapters
        /// that end up skipped.
        /// </summary>
        public IEnumerable<IAanslagBiljetChapter> Create(IAangifteVenb2019 aangifte)
        {
            // Must stay the first statement, because every concept-only CreateEntry call below
            // reads this field.
            _aangifte = aangifte;

            var sectie1 = new List<IAanslagBiljetEntry>();

            // A value counts as set only when its absolute value exceeds 0.01, so 0.005 is ignored
            // while -5 counts.
            var heeftBeginToestandReservesAanpassingInMeerGezetInAangifte = Math.Abs(aangifte.BeginToestandReservesAanpassingInMeer) > 0.01;
            var heeftBeginToestandReservesAanpassingInMinGezetInAangifte = Math.Abs(aangifte.BeginToestandReservesAanpassingInMin) > 0.01;

            // The taxable-reserves line and the adjustment lines appear only when at least one
            // adjustment is set; otherwise sectie1 starts directly with rubriek 1080 PN.
            if (heeftBeginToestandReservesAanpassingInMeerGezetInAangifte || heeftBeginToestandReservesAanpassingInMinGezetInAangifte)
            {
                // Rubriek 1040 PN takes BelastbareReserves from the return, with a literal
                // translation id rather than a concept.
                sectie1.Add(CreateEntry(aangifte.BelastbareReserves, "TaxableReserves", "1040 PN"));
                // An InMeer adjustment of 100 is shown as -100 because asNegative flips positive
                // values, while the InMin adjustment below keeps its own sign; neither has a
                // rubriek number.
                if (heeftBeginToestandReservesAanpassingInMeerGezetInAangifte)
                    sectie1.Add(CreateEntry(aangifte.BeginToestandReservesAanpassingInMeer, "AdjustmentsReservesPlusTitle", "", asNegative: true));
                if (heeftBeginToestandReservesAanpassingInMinGezetInAangifte)
                    sectie1.Add(CreateEntry(aangifte.BeginToestandReservesAanpassingInMin, "AdjustmentsReservesMinusTitle", ""));
            }

            // Always present in sectie1; FiscalResult_D is marked as a total line.
            sectie1.AddRange(new []
                             {
                                 CreateEntry(AangifteVenbTaxonomie.TaxableReservedProfit_D, "1080 PN"),
                                 CreateEntry(AangifteVenbTaxonomie.DisallowedExpenses_D,"1240"),
                                 CreateEntry(AangifteVenbTaxonomie.TaxableDividendsPaid_D,"1301"),
                                 CreateEntry(AangifteVenbTaxonomie.FiscalResult_D,"1410",asTotal:true)
                });

            // Decides only whether the tonnage chapter is yielded; its entries are built
            // regardless.
            var isShippingResultGevuld = aangifte.Get<double>(AangifteVenbTaxonomie.ShippingResultTonnageBased_D).IsIngevuld();
            var sectieShippingResultInTonnageWerkMee = new[]
                                                       {
                                                           CreateEntry(AangifteVenbTaxonomie.ShippingResultTonnageBased_D, "1411 PN", asNegative:true),
                                                           CreateEntry(AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D, "1412 PN", asTotal:true)
                                                       };


            // Same pattern for the deduction-limit chapter: the flag gates the yield, not the
            // entry creation.
            var isDeductionLimitElementsFiscalResultGevuld = aangifte.Get<double>(AangifteVenbTaxonomie.DeductionLimitElementsFiscalResult_D).IsIngevuld();
            var sectieLimietElementenResultaat = new[]
                                                        {
                                                            CreateEntry(AangifteVenbTaxonomie.DeductionLimitElementsFiscalResult_D,"1420", asNegative:true),
                                                            CreateEntry(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D, "1430", asTotal:true)
                                                        };

            // Mixes sources. Rubriek 1431 reads its amount from the return by concept and
            // overrides the description with a resource key. The others take precomputed
            // properties of the return and use the concept only as translation id. The intra-group
            // deduction line has an empty rubriek number.
            var sectieAftrekKlimKaderTweedeGroepsvennootschap = new []
                                                        {
                                                            CreateEntry(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D,"1431", asNegative:true, descriptionResourceKey:"r1431BijVerdragVrijgesteld"),
                                                            CreateEntry(aangifte.NietBelastbareBestanddelen,AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D,"1432",asNegative:true),
                                                            CreateEntry(aangifte.DbiEnVri,AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D,"1433",asNegative:true),
                                                            CreateEntry(aangifte.AftrekOctrooiInkomsten,AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D,"1434",asNegative:true),
                                                            CreateEntry(aangifte.AftrekInnovatieInkomsten,AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D,"1439",asNegative:true),
                                                            CreateEntry(aangifte.InvesteringsAftrek,AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D,"1437",asNegative:true),
                                                            CreateEntry(aangifte.AftrekGroepsbijdrage,AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D, "", asNegative:true)
                                                        };

           
            // Each Aftrek on these two objects holds one deduction's DeelInKorf and
            // NietBenutGedeelte for that origin; the six pairs below are merged per deduction.
            var nietBijVerdrag = aangifte.KorfAftrekbeperkingNietBijVerdrag;
            var belgisch = aangifte.KorfAftrekbeperkingBelgisch;

            // Each call sums one deduction across both origins; the results feed both the in-korf
            // section and the unused section.
            var risicoKapitaal = GetKorfUitsplitsing(nietBijVerdrag.RisicokapitaalHuidigJaar, belgisch.RisicokapitaalHuidigJaar);
            var dbi = GetKorfUitsplitsing(nietBijVerdrag.Dbi, belgisch.Dbi);
            var innovatieInkomsten = GetKorfUitsplitsing(nietBijVerdrag.InnovatieInkomsten, belgisch.InnovatieInkomsten);
            var vorigeVerliezen = GetKorfUitsplitsing(nietBijVerdrag.VorigeVerliezen, belgisch.VorigeVerliezen);
            var overgedragenRisicobeperktOnbeperkt = GetKorfUitsplitsing(nietBijVerdrag.OvergedragenRisicokapitaalOnbeperkt, belgisch.OvergedragenRisicokapitaalOnbeperkt);
            var overgedragenRisicobeperkt7Jaar = GetKorfUitsplitsing(nietBijVerdrag.OvergedragenRisicokapitaal7Jaar, belgisch.OvergedragenRisicokapitaal7Jaar);


            // Shows the in-korf part of each of the six deductions as a negative line, so InKorf
            // 500 becomes -500.
            var sectieInhoudKorfEnBuitenKorf = new[]
                                               {
                                                   CreateEntry(risicoKapitaal.InKorf,AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D, "1435",asNegative:true),
                                                   CreateEntry(dbi.InKorf,AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D, "1441",asNegative:true),
                                                   CreateEntry(innovatieInkomsten.InKorf,AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D, "1442",asNegative:true),
                                                   CreateEntry(vorigeVerliezen.InKorf,AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D, "1436",asNegative:true),
                                                   CreateEntry(overgedragenRisicobeperktOnbeperkt.InKorf,AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D, "1443",asNegative:true),
                                                   CreateEntry(overgedragenRisicobeperkt7Jaar.InKorf,AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D, "1444",asNegative:true),
                                               };

            // The six merged deductions, used only to decide whether the NietBenut chapter is
            // shown.
            var netters = new[]
                          {
                              risicoKapitaal,
                              dbi,
                              innovatieInkomsten,
                              vorigeVerliezen,
                              overgedragenRisicobeperktOnbeperkt,
                              overgedragenRisicobeperkt7Jaar
                          };

            // Sums the amounts rather than checking each one, so 50 and -50 give 0 and hide the
            // chapter, while a total of 0.001 already shows it.
            var heeftNietBenut = netters.Sum(k => k.NietBenut) > 0;

            // Same six concepts and rubrieken as the in-korf section but without asNegative, so
            // unused amounts keep their sign.
            var secktieNietBenuttheidInDeKorf =  new[]
                                                {
                                                    CreateEntry(risicoKapitaal.NietBenut,AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D, "1435"),
                                                    CreateEntry(dbi.NietBenut,AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D, "1441"),
                                                    CreateEntry(innovatieInkomsten.NietBenut,AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D, "1442"),
                                                    CreateEntry(vorigeVerliezen.NietBenut,AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D, "1436"),
                                                    CreateEntry(overgedragenRisicobeperktOnbeperkt.NietBenut,AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D, "1443"),
                                                    CreateEntry(overgedragenRisicobeperkt7Jaar.NietBenut,AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D, "1444"),
                                                };

            // The 1450 line is a total. Rubrieken 1461 through 1426 keep their sign, while the
            // lines from 1466 to 1481 are flipped to negative when positive.
            var sectieOverigeElementenBelastbaarInkomen = new[]
                                                          {
                                                              CreateEntry(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_D,"1450",asTotal:true),
                                                              CreateEntry(AangifteVenbTaxonomie.ShippingProfitTonnageBasedCITRN_D, "1461"),
                                                              CreateEntry(AangifteVenbTaxonomie.NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D, "1627"),
                                                              CreateEntry(AangifteVenbTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKind_D, "1421"),
                                                              CreateEntry(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve_D, "1422"),
                                                              CreateEntry(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D, "1206"),
                                                              CreateEntry(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D, "1235"),
                                                              CreateEntry(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiums_D, "1233"),
                                                              CreateEntry(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D, "1426"),
                                                              
                                                              CreateEntry(AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D, "1466",asNegative:true),
                                                              
                                                              CreateEntry(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D,"1473", asNegative:true),
                                                              CreateEntry(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D, "1477", asNegative:true),
                                                              CreateEntry(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D,"1468", asNegative:true),
                                                              CreateEntry(AangifteVenbTaxonomie.InvestmentReserveRate3399CITRN_D,"1469", asNegative:true),
                                                              CreateEntry(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D,"1474", asNegative:true),
                                                              CreateEntry(AangifteVenbTaxonomie.InvestmentReserveRate2958CITRN_D,"1475", asNegative:true),
                                                              CreateEntry(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D,"1472", asNegative:true),
                                                              CreateEntry(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D,"1476", asNegative:true),
                                                              CreateEntry(AangifteVenbTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN_D,"1481", asNegative:true)
                                                          };

            // The only entry created with showIfZero, so this total line is kept even at zero.
            var sectieTotaalBelastBaarInkomen = new[]
                                                {
                                                     CreateEntry(AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D,"1460",asTotal:true, showIfZero:true)
                                                };


            // Chapters are yielded in this fixed order; the first one carries the
            // BelastbaarInkomen description key.
            yield return CreateChapter()
                        .AddSection(sectie1)
                        .AddDescription("BelastbaarInkomen");

            // Yielded only when ShippingResultTonnageBased_D is filled in; it shows that amount
            // negated and the non-tonnage remainder as a total.
            if (isShippingResultGevuld)
                yield return CreateChapter()
                            .AddSection(sectieShippingResultInTonnageWerkMee);

            // Yielded only when DeductionLimitElementsFiscalResult_D is filled in, pairing that
            // deduction with the remaining result 1430 as total.
            if(isDeductionLimitElementsFiscalResultGevuld)
                yield return CreateChapter()
                            .AddSection(sectieLimietElementenResultaat);

            // Exempt deductions and the korf deductions share one chapter as two consecutive
            // sections.
            yield return CreateChapter()
                        .AddSection(sectieAftrekKlimKaderTweedeGroepsvennootschap)
                        .AddSection(sectieInhoudKorfEnBuitenKorf);

            // Holds 1450 and the other income elements, always yielded.
            yield return CreateChapter()
                        .AddSection(sectieOverigeElementenBelastbaarInkomen);

            // Always yielded, so every enumeration returns between four and seven chapters.
            yield return CreateChapter()
                        .AddSection(sectieTotaalBelastBaarInkomen);

            // Last and optional: listed only when heeftNietBenut is true, with the NietBenutInKorf
            // description key.
            if (heeftNietBenut)
                yield return CreateChapter()
                            .AddSection(secktieNietBenuttheidInDeKorf)
                            .AddDescription("NietBenutInKorf");
        }
    }
}
