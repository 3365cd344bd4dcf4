/*
 * Turns a tax return's figures into the chapters that show how taxable income is built up on an
 * assessment notice. Create receives the return and stores it in a field, so the concept-only
 * CreateEntry overload can read amounts from it. It then builds every entry array up front and
 * yields chapters one by one in a fixed order. All three CreateEntry overloads pass their
 * arguments to one SamenstellingBelastbaarInkomenHelper built from the injected entry factories.
 * Three chapters are yielded only when the return holds the matching values, so Create returns
 * between four and seven chapters.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Aanslag;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Biztax.Aangiftes;

namespace Velrorel.BniVen.Taxes
{
    public class SamenstellingBelastbaarInkomenFactory
    {
        /// <summary>
        /// Builds every entry; it is created once in the constructor and reused by all calls to
        /// Create.
        /// </summary>
        private readonly SamenstellingBelastbaarInkomenHelper _biHelper;
        /// <summary>
        /// The return currently being rendered; it is set at the start of each Create enumeration
        /// and read by the CreateEntry overload that takes only a concept.
        /// </summary>
        private Aanslag.IAangifteBniVen _aangifte;

        public SamenstellingBelastbaarInkomenFactory(AanslagBiljetEntryFactories entryFactory)
        {
            _biHelper = new SamenstellingBelastbaarInkomenHelper(entryFactory);
        }

        /// <summary>
        /// Entry with an explicit amount but labelled by a taxonomy concept, used where the amount
        /// comes from a computed property or a basket split rather than from the concept itself.
        /// </summary>
        private IAanslagBiljetEntry CreateEntry(double value, AangifteBniVenTaxonomie concept, string rubriekNummer, bool asNegative = false, bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
        {
            return _biHelper.CreateEntry(value, concept, rubriekNummer, asNegative, asTotal, descriptionResourceKey, showIfZero);
        }

        /// <summary>
        /// Looks up the amount for the concept in the current return, so it works only after Create
        /// has assigned _aangifte.
        /// </summary>
        private IAanslagBiljetEntry CreateEntry(AangifteBniVenTaxonomie concept, string rubriekNummer, bool asNegative = false, bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
        {
            return _biHelper.CreateEntry(_aangifte.GetMonetary(concept), concept, rubriekNummer, asNegative, asTotal, descriptionResourceKey, showIfZero);
        }

        /// <summary>
        /// Entry labelled by a translation key instead of a taxonomy concept, for lines such as the
        /// reserve adjustments.
        /// </summary>
        private IAanslagBiljetEntry CreateEntry(double value, string translationId, string rubriekNummer, bool asNegative = false, bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
        {
            return _biHelper.CreateEntry(value, translationId, rubriekNummer, asNegative, asTotal, descriptionResourceKey, showIfZero);
        }

        /// <summary>
        /// Takes the in-basket part and the unused part from the same Aftrek into one pair, so both
        /// halves stay consistent.
        /// </summary>
        private static KorfUitsplitsing GetKorfUitsplitsing(Aftrek aftrek)
        {
            return new KorfUitsplitsing(aftrek.DeelInKorf, aftrek.NietBenutGedeelte);
        }

        /// <summary>
        /// Pair of basket amounts: InKorf feeds the deductions section and NietBenut feeds the
        /// optional unused chapter.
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
        /// Each chapter starts with the same column headers, an empty description and no sections;
        /// callers add sections and, for two chapters, a description key.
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
        /// Because this is an iterator, none of the body runs until the caller starts enumerating.
        /// From then on, every entry array is created before the first chapter is yielded.
        /// </summary>
        public IEnumerable<IAanslagBiljetChapter> Create(Aanslag.IAangifteBniVen aangifte)
        {
            // Must come before any concept-only CreateEntry call below, because those calls read
            // their amounts through this field.
            _aangifte = aangifte;

            var entries = new List<IAanslagBiljetEntry>();
            // Absolute differences of 0.01 or less count as no adjustment: 0.005 gives false,
            // while -250 gives true because Abs turns it into 250.
            bool hasReserveAdjustmentMeer = System.Math.Abs(aangifte.BeginToestandReservesAanpassingInMeer) > 0.01;
            bool hasReserveAdjustmentMin = System.Math.Abs(aangifte.BeginToestandReservesAanpassingInMin) > 0.01;
            // The taxable reserves line appears only together with at least one adjustment line;
            // without either adjustment, the first chapter opens at 1080.
            if (hasReserveAdjustmentMeer || hasReserveAdjustmentMin)
            {
                entries.Add(CreateEntry(aangifte.BelastbareReserves, "TaxableReserves", "1040 PN"));
                if (hasReserveAdjustmentMeer)
                {
                    // The increase is shown with asNegative set, while the decrease below keeps
                    // the default sign.
                    entries.Add(CreateEntry(aangifte.BeginToestandReservesAanpassingInMeer, "AdjustmentsReservesPlusTitle", "",
                        asNegative: true));
                }

                if (hasReserveAdjustmentMin)
                {
                    entries.Add(CreateEntry(aangifte.BeginToestandReservesAanpassingInMin, "AdjustmentsReservesMinusTitle", ""));
                }
            }

            // These lines are always present and end with the fiscal result 1410, marked as a
            // total.
            entries.AddRange(new[]
            {
                CreateEntry(AangifteBniVenTaxonomie.TaxableReservedProfit_D, "1080 PN"),
                CreateEntry(AangifteBniVenTaxonomie.DisallowedExpenses_D, "1240"),
                CreateEntry(AangifteBniVenTaxonomie.ImmovablePropertyIncome_D, "2401 PN"),
                CreateEntry(AangifteBniVenTaxonomie.IncomePartnerCompaniesJointVenturesAssociationsNoLegalPersonality_D, "2402 PN"),
                CreateEntry(AangifteBniVenTaxonomie.TaxableIncomeAtTheExpenseOfBelgianResidentOrBelgianEstablishment_D, "2403"),
                CreateEntry(AangifteBniVenTaxonomie.FiscalResult_D, "1410", asTotal: true)
            });

            // Only decides whether the tonnage chapter is yielded; its two entries are built
            // either way.
            var shippingResultTonnageBased = aangifte.Get<double>(AangifteBniVenTaxonomie.ShippingResultTonnageBased_D)
                .IsIngevuld();
            var resultaatTonnageBased = new[]
            {
                CreateEntry(AangifteBniVenTaxonomie.ShippingResultTonnageBased_D, "1411 PN", asNegative: true),
                CreateEntry(AangifteBniVenTaxonomie.ShippingResultNotTonnageBased_D, "1412 PN", asTotal: true)
            };

            // Same pattern: the 1420/1430 pair is always built but is yielded only when this value
            // is filled in.
            var deductionLimitElementsFiscalResult = aangifte.Get<double>(AangifteBniVenTaxonomie.DeductionLimitElementsFiscalResult_D).IsIngevuld();
            var aftreklimietFiscaalResultaat = new[]
            {
                CreateEntry(AangifteBniVenTaxonomie.DeductionLimitElementsFiscalResult_D, "1420", asNegative: true),
                CreateEntry(AangifteBniVenTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D, "1430", asTotal: true)
            };
            // The positional true fills the asNegative parameter, so every exemption line is shown
            // as a deduction. The amounts come from properties of the return, not from the concept
            // lookup.
            var miscellanousTaxExemption = new[]
            {
                CreateEntry(aangifte.NietBelastbareBestanddelen, AangifteBniVenTaxonomie.MiscellaneousExemptionsCITRN_D, "1432", true),
                CreateEntry(aangifte.DbiEnVri, AangifteBniVenTaxonomie.PEExemptIncomeMovableAssetsCITRN_D, "1433", true),
                CreateEntry(aangifte.AftrekOctrooiInkomsten, AangifteBniVenTaxonomie.DeductionPatentsIncomeCITRN_D, "1434", true),
                CreateEntry(aangifte.AftrekInnovatieInkomsten, AangifteBniVenTaxonomie.DeductionInnovationIncomeCITRN_D, "1439", true),
                CreateEntry(aangifte.InvesteringsAftrek, AangifteBniVenTaxonomie.AllowanceInvestmentDeductionCITRN_D, "1437", true),
                CreateEntry(aangifte.AftrekGroepsbijdrage, AangifteBniVenTaxonomie.DeductionIntraGroupTransferCITRN_D, "1445", true),
            };

            // Each of the six basket-limited deductions is split once here. The same split feeds
            // both the in-basket section and the unused chapter, so the two always show matching
            // amounts.
            var korfAftrekbeperking = aangifte.KorfAftrekbeperking;
            var korfUitsplitsingHuidig = GetKorfUitsplitsing(korfAftrekbeperking.RisicokapitaalHuidigJaar);
            var korfUitsplitsingDbi = GetKorfUitsplitsing(korfAftrekbeperking.Dbi);
            var korfUitsplitsingInnovatieInkomsten = GetKorfUitsplitsing(korfAftrekbeperking.InnovatieInkomsten);
            var korfUitsplitsingVoorigeVerliezen = GetKorfUitsplitsing(korfAftrekbeperking.VorigeVerliezen);
            var korfUitsplitsingOvergedragenRisicokapitaalOnbeperkt = GetKorfUitsplitsing(korfAftrekbeperking.OvergedragenRisicokapitaalOnbeperkt);
            var korfUitsplitsingOvergedragenRisicokapitaal7Jaar = GetKorfUitsplitsing(korfAftrekbeperking.OvergedragenRisicokapitaal7Jaar);

            // Amounts absorbed by the basket, shown as deductions under the rubric numbers that
            // are reused in the unused list below.
            var inKorf = new[]
                {
                    CreateEntry(korfUitsplitsingHuidig.InKorf, AangifteBniVenTaxonomie.AllowanceCorporateEquityCITRN_D, "1435", asNegative: true),
                    CreateEntry(korfUitsplitsingDbi.InKorf, AangifteBniVenTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_D, "1441", asNegative: true),
                    CreateEntry(korfUitsplitsingInnovatieInkomsten.InKorf, AangifteBniVenTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_D, "1442", asNegative: true),
                    CreateEntry(korfUitsplitsingVoorigeVerliezen.InKorf, AangifteBniVenTaxonomie.CompensatedTaxLossesCITRN_D, "1436", asNegative: true),
                    CreateEntry(korfUitsplitsingOvergedragenRisicokapitaalOnbeperkt.InKorf, AangifteBniVenTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D, "1443", asNegative: true),
                    CreateEntry(korfUitsplitsingOvergedragenRisicokapitaal7Jaar.InKorf, AangifteBniVenTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D, "1444", asNegative: true)
                };

            // Sums the six unused parts. For example, 0, 0, 500, 0, 0, 0 sums to 500 and the
            // unused chapter is yielded, while all zeros suppress it.
            bool isNietBenutAanwezig = new[] { korfUitsplitsingHuidig, korfUitsplitsingDbi, korfUitsplitsingInnovatieInkomsten, korfUitsplitsingVoorigeVerliezen, korfUitsplitsingOvergedragenRisicokapitaalOnbeperkt, korfUitsplitsingOvergedragenRisicokapitaal7Jaar }.Sum(k => k.NietBenut) > 0;
            // Same concepts and rubric numbers as inKorf but without asNegative, listing the parts
            // that could not be deducted.
            var nietBenutInKorf = new[]
                {
                    CreateEntry(korfUitsplitsingHuidig.NietBenut, AangifteBniVenTaxonomie.AllowanceCorporateEquityCITRN_D, "1435"),
                    CreateEntry(korfUitsplitsingDbi.NietBenut, AangifteBniVenTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_D, "1441"),
                    CreateEntry(korfUitsplitsingInnovatieInkomsten.NietBenut, AangifteBniVenTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_D, "1442"),
                    CreateEntry(korfUitsplitsingVoorigeVerliezen.NietBenut, AangifteBniVenTaxonomie.CompensatedTaxLossesCITRN_D, "1436"),
                    CreateEntry(korfUitsplitsingOvergedragenRisicokapitaalOnbeperkt.NietBenut, AangifteBniVenTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D, "1443"),
                    CreateEntry(korfUitsplitsingOvergedragenRisicokapitaal7Jaar.NietBenut, AangifteBniVenTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D, "1444")
                };

            // Starts with the remaining profit at the common rate as a total, then lists
            // separately taxed amounts; every line from 1466 onward is flagged asNegative.
            var taxable = new[]
                {
                    CreateEntry(AangifteBniVenTaxonomie.RemainingFiscalProfitCommonRateCITRN_D, "1450", asTotal: true),
                    CreateEntry(AangifteBniVenTaxonomie.ShippingProfitTonnageBasedCITRN_D, "1461"),
                    CreateEntry(AangifteBniVenTaxonomie.NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D, "1627"),
                    CreateEntry(AangifteBniVenTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKindCITRN_D, "1421"),
                    CreateEntry(AangifteBniVenTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserveCITRN_D, "1422"),
                    CreateEntry(AangifteBniVenTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKindCITRN_D, "1206"),
                    CreateEntry(AangifteBniVenTaxonomie.CostsMobilityAllowancePartBenefitsAllKindCITRN_D, "1235"),
                    CreateEntry(AangifteBniVenTaxonomie.EmployeeParticipationProfitPremiumsCITRN_D, "1233"),
                    CreateEntry(AangifteBniVenTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResultCITRN_D, "1426"),
                    CreateEntry(AangifteBniVenTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D, "1466", asNegative: true),
                    CreateEntry(AangifteBniVenTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D, "1473", asNegative: true),
                    CreateEntry(AangifteBniVenTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D, "1477", asNegative: true),
                    CreateEntry(AangifteBniVenTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D, "1468", asNegative: true),
                    CreateEntry(AangifteBniVenTaxonomie.InvestmentReserveRate3399CITRN_D, "1469", asNegative: true),
                    CreateEntry(AangifteBniVenTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D, "1474", asNegative: true),
                    CreateEntry(AangifteBniVenTaxonomie.InvestmentReserveRate2958CITRN_D, "1475", asNegative: true),
                    CreateEntry(AangifteBniVenTaxonomie.TaxableAmountExitTaxRate1250CITRN_D, "1472", asNegative: true),
                    CreateEntry(AangifteBniVenTaxonomie.TaxableAmountExitTaxRate1500CITRN_D, "1476", asNegative: true),
                    CreateEntry(AangifteBniVenTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN_D, "1481", asNegative:true)
                };
            // showIfZero keeps the basic taxable amount at the common rate on the notice even when
            // it is zero.
            var taxableNietBenutINKorf = new[]
            {
                CreateEntry(AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D, "1460", asTotal: true, showIfZero: true)
            };

            // The first chapter is always returned and carries the description key
            // BelastbaarInkomen.
            yield return AanslagBiljetChapterExtensionMethods.AddDescription(CreateChapter().AddSection(entries), "BelastbaarInkomen");

            if (shippingResultTonnageBased)
            {
                yield return CreateChapter().AddSection(resultaatTonnageBased);
            }

            if (deductionLimitElementsFiscalResult)
            {
                yield return CreateChapter().AddSection(aftreklimietFiscaalResultaat);
            }

            // Exemptions and in-basket deductions share one chapter as two consecutive sections,
            // exemptions first.
            yield return CreateChapter().AddSection(miscellanousTaxExemption).AddSection(inKorf);

            yield return CreateChapter().AddSection(taxable);

            yield return CreateChapter().AddSection(taxableNietBenutINKorf);

            // Yielded last, with the NietBenutInKorf description key, and only when the sum of
            // unused parts is positive.
            if (isNietBenutAanwezig)
            {
                yield return AanslagBiljetChapterExtensionMethods.AddDescription(CreateChapter().AddSection(nietBenutInKorf), "NietBenutInKorf");
            }
        }
    }
}
