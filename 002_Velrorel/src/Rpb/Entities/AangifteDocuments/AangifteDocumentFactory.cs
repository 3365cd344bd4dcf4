/*
 * Builds the full layout of one declaration form as a nested tree: a document holding ordered
 * chapters, each chapter holding tables, and each table holding flat rows that pair a display key
 * with rubric ids, a rubric-number label, an indent level and a text style. Create is the only
 * member and reads no fields or arguments, so the tree depends solely on the literals written
 * here. Each call evaluates fresh new expressions, so no two calls return the same objects or
 * lists. Callers reach it through IHoofdaangifteDocumentFactory and get an IAangifteDocument whose
 * arrays keep the order written below.
 */
using System.Collections.Generic; 
using Velrorel.Biztax.Domain;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments; 
using Velrorel.Core.Domain.Concepts;

namespace Velrorel.Rpb.Entities.AangifteDocuments
{
	/// <summary>
	/// Holds no fields and declares no constructor, so every instance produces an identical tree
	/// and can be made with the default constructor. The layout changes only by editing the
	/// initializer literals in Create; nothing is read from parameters or other state. Across the
	/// whole literal, no numeric rubric id appears in more than one entry, so an id such as 5206
	/// picks out exactly one row, and a new row that reuses an existing id would end that
	/// one-to-one pairing. Ids are not in numeric order across chapters, because array position,
	/// not id value, decides where a chapter or row sits.
	/// </summary>
	public class AangifteDocumentFactory : IHoofdaangifteDocumentFactory
	{
        /// <summary>
        /// Produces its result from one object-initializer expression: the document is constructed,
        /// then its Chapters array is filled, each chapter's Tables array, and each table's Entries
        /// array, all before the assignment to result completes. Conventions that hold in this
        /// literal: HasBijlageButton is false and BijlageNaam is the empty literal in every entry;
        /// HasDetailsButton is true on exactly nine rows, the six deposit-date rows 5404, 5414,
        /// 5424, 5434, 5444 and 5454 plus the legal-arrangement rows 5510, 5520 and 5531.
        /// IdentLevel takes only the values 0 and 1, and TextStyle only Text, TextBold and Title.
        /// </summary>
        public IAangifteDocument Create()
        {
            // The string literal goes to the AangifteDocument constructor, and the Chapters
            // assignment in the initializer runs after that constructor returns, so whatever the
            // constructor may have put in Chapters is replaced by the array below. That array has
            // twelve chapters, keyed in this order: immovable property income, capital gains,
            // financial advantages, pensions, non-deductible car expenses, mobility allowance,
            // unjustified expenses, intermunicipal dividends, prepayments, received
            // withholding-tax income, paid or allocated movable income, and legal arrangements.
            // Inserting a chapter anywhere shifts the position of every chapter after it.
            var result = new AangifteDocument("Belastingen.Core.Entities.Label")
            {
                Chapters = new[]
                {
                    new AangifteDocumentChapter("ImmovablePropertyIncomeSection")
                    {
                        // This chapter has three tables: one keyed for Belgium, one for foreign
                        // property, and a closing table with the single row 5050. Rows inside a
                        // table form a flat array, and the visual hierarchy comes only from
                        // IdentLevel and array order, so a level-1 row belongs under the nearest
                        // preceding level-0 row. For example, 5001 through 5004 sit at level 1
                        // directly after 5000, and 5010 returns to level 0. Moving a level-1 row
                        // past another level-0 row changes which row it appears under, because no
                        // object links them.
                        Tables = new[]
                        {
                            new AangifteDocumentTable("ImmovablePropertyIncomeBelgiumTitle", ConceptTypes.Duration)
                            {
                                // Each row here holds exactly one id in RubriekIds, and
                                // ConceptRubriekNummer repeats that id as text followed by a
                                // letter label: id 5003 pairs with "5003 A3" and id 5010 with
                                // "5010 B". The two are separate literals and neither is computed
                                // from the other, so changing an id means changing its label as
                                // well. Bold is chosen per row, not by level: 5003 is at
                                // IdentLevel 1 yet uses TextBold, while 5001, 5002 and 5004 at the
                                // same level use Text. Every level-0 row in this table is bold,
                                // but 5041 in the next table is a level-0 row in plain Text.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("LetOutImmovablePropertyIncomeBelgium") { RubriekIds = new List<int> { 5000 }, ConceptRubriekNummer = "5000 A", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold},
                                    new AangifteDocumentTableEntry("GrossRentRentalBenefitsBelgium") { RubriekIds = new List<int> { 5001 }, ConceptRubriekNummer = "5001 A1", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("DeductibleCostsRentRentalBenefitsBelgium") { RubriekIds = new List<int> { 5002 }, ConceptRubriekNummer = "5002 A2", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("NetRentRentalBenefitsBelgium") { RubriekIds = new List<int> { 5003 }, ConceptRubriekNummer = "5003 A3", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.TextBold},
                                    new AangifteDocumentTableEntry("IndexedCadastralIncomeBelgium") { RubriekIds = new List<int> { 5004 }, ConceptRubriekNummer = "5004 A4", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("IncomeConstitutionTransferLongLeaseRightsBuildingRightsPlantingRightsSimilarLandRightsBelgium") { RubriekIds = new List<int> { 5010 }, ConceptRubriekNummer = "5010 B", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold},
                                    new AangifteDocumentTableEntry("TaxableImmovablePropertyIncomeBelgium") { RubriekIds = new List<int> { 5020 }, ConceptRubriekNummer = "5020 C", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold}
                                }
                            },
                            new AangifteDocumentTable("ImmovablePropertyIncomeForeignTitle", ConceptTypes.Duration)
                            {
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("LetOutOrOtherwiseImmovablePropertyIncomeForeign") { RubriekIds = new List<int> { 5030 }, ConceptRubriekNummer = "5030 D", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold},
                                    new AangifteDocumentTableEntry("GrossRentalValueRentalBenefitsForeign") { RubriekIds = new List<int> { 5031 }, ConceptRubriekNummer = "5031 D1", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("DeductibleCostsRentalValueRentalBenefitsForeign") { RubriekIds = new List<int> { 5032 }, ConceptRubriekNummer = "5032 D2", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("IncomeConstitutionTransferLongLeaseRightsBuildingRightsPlantingRightsSimilarLandRightsForeign") { RubriekIds = new List<int> {5033}, ConceptRubriekNummer = "5033 E", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold},
                                    new AangifteDocumentTableEntry("TaxableImmovablePropertyIncomeForeign") { RubriekIds = new List<int> { 5040 }, ConceptRubriekNummer = "5040 F", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold},
                                    new AangifteDocumentTableEntry("TaxableImmovablePropertyIncomeForeignExemptionTaxTreaty") { RubriekIds = new List<int> { 5041 }, ConceptRubriekNummer = "5041 G", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("NetTaxableImmovablePropertyIncomeForeign") { RubriekIds = new List<int> { 5042 }, ConceptRubriekNummer = "5042 H", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold}
                                }
                            },
                            new AangifteDocumentTable("TaxableImmovablePropertyIncomeTitle", ConceptTypes.Duration)
                            {
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("TaxableImmovablePropertyIncome") { RubriekIds = new List<int> { 5050 }, ConceptRubriekNummer = "5050 I", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("CapitalGainsSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("CapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyTitle", ConceptTypes.Duration)
                            {
                                // Ids in this table are not consecutive: 5101, 5103, 5110, 5111
                                // and 5112, skipping 5102. The label for 5101 is "5101 A/P B/N",
                                // with two slash-separated letter groups, while RubriekIds still
                                // holds only 5101. Labels and id lists therefore do not correspond
                                // one to one, and a label cannot be split into one number and one
                                // letter. 5111 and 5112 are level-1 rows under the bold level-0
                                // row 5110. The built-property table below follows the same order
                                // with 5121, 5123 and 5130, but has no level-1 rows.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("NetRealisedCapitalGainsLossesUnbuiltImmovablePropertyRightsInRemImmovableProperty") { RubriekIds = new List<int> { 5101 }, ConceptRubriekNummer = "5101 A/P B/N", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("CompensableLossesUnbuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods") { RubriekIds = new List<int> { 5103 }, ConceptRubriekNummer = "5103 C", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovableProperty") { RubriekIds = new List<int> { 5110 }, ConceptRubriekNummer = "5110 D", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold},
                                    new AangifteDocumentTableEntry("TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate3300") { RubriekIds = new List<int> { 5111 }, ConceptRubriekNummer = "5111 D1", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate1650") { RubriekIds = new List<int> { 5112 }, ConceptRubriekNummer = "5112 D2", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text}
                                }
                            },
                            new AangifteDocumentTable("CapitalGainsBuiltImmovablePropertyRightsInRemImmovablePropertyTitle", ConceptTypes.Duration)
                            {
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("NetRealisedCapitalGainsLossesBuiltImmovablePropertyRightsInRemImmovableProperty") { RubriekIds = new List<int> { 5121 }, ConceptRubriekNummer = "5121 F/P G/N", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("CompensableLossesBuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods") { RubriekIds = new List<int> { 5123 }, ConceptRubriekNummer = "5123 H", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("TaxableRealisedCapitalGainsBuiltImmovablePropertyRightsInRemImmovableProperty") { RubriekIds = new List<int> { 5130 }, ConceptRubriekNummer = "5130 I", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold}
                                }
                            },
                            new AangifteDocumentTable("CapitalGainsTransferImportantParticipationsTitle", ConceptTypes.Duration)
                            {
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("ReceivedPriceTransferImportantParticipations") { RubriekIds = new List<int> { 5201 }, ConceptRubriekNummer = "5201 K", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("AcquisitionPricePossiblyRevalorized") { RubriekIds = new List<int> { 5202 }, ConceptRubriekNummer = "5202 L", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("TaxableRealisedCapitalGainsTransferImportantParticipations") { RubriekIds = new List<int> { 5203 }, ConceptRubriekNummer = "5203 M", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("FinancialAdvantagesBenefitsAllKindSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("TaxableFinancialAdvantagesBenefitsAllKind", ConceptTypes.Duration)
                            {
                                // This chapter wraps exactly one table holding exactly one row,
                                // and so do the pensions, car-expense, mobility-allowance and
                                // intermunicipal-dividend chapters; in each of them the table key
                                // and the row key are the same string. The row's
                                // ConceptRubriekNummer is the bare number "5310" with no letter
                                // label, unlike the immovable-property and capital-gains rows.
                                // Because the key is written at both table and row level, renaming
                                // one without the other leaves the table and its only row with
                                // different keys.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("TaxableFinancialAdvantagesBenefitsAllKind") { RubriekIds = new List<int> { 5310 }, ConceptRubriekNummer = "5310", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("PensionsCapitalsEmployerContributionsEmployerPremiumsSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("TaxablePensionsCapitalsEmployerContributionsEmployerPremiums", ConceptTypes.Duration)
                            {
                                // Chapters are not sorted by id: this chapter with 5320 comes
                                // before the chapters holding 5206 and 5208, and the
                                // unjustified-expenses chapter with 5334 to 5337 follows those. A
                                // walk over Chapters in array order therefore meets 5310, 5320,
                                // 5206, 5208 and then 5334, in that sequence. Moving a row
                                // elsewhere in the document means moving its chapter or table
                                // within the array; renumbering ids does not change the order.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("TaxablePensionsCapitalsEmployerContributionsEmployerPremiums") { RubriekIds = new List<int> { 5320 }, ConceptRubriekNummer = "5320", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("NonDeductibleCarExpensesPartBenefitsAllKindSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("NonDeductibleCarExpensesPartBenefitsAllKindLegalEntity", ConceptTypes.Duration)
                            {
                                // This row is at level 0 and uses plain Text, as does every row in
                                // the single-row chapters, so none of them is bold or a heading;
                                // style is set row by row and is not derived from the level. Its
                                // id 5206 lies numerically between the capital-gains ids 5201 to
                                // 5203 and the 5208 row of the next chapter, yet it has its own
                                // chapter placed after pensions. A new list is created for
                                // RubriekIds on every call, so changing this list on one returned
                                // document leaves other returned documents untouched.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("NonDeductibleCarExpensesPartBenefitsAllKindLegalEntity") { RubriekIds = new List<int> { 5206 }, ConceptRubriekNummer = "5206", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("CostsMobilityAllowancePartBenefitsAllKindSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("TaxableCostsMobilityAllowancePartBenefitsAllKind", ConceptTypes.Duration)
                            {
                                // The 5208 row has the same shape as 5206: one id, a bare number
                                // label equal to the id, no attachment or details button, level 0
                                // and plain Text. The table key and the row key both read
                                // TaxableCostsMobilityAllowancePartBenefitsAllKind, while the
                                // chapter key is a different string, so chapter, table and row
                                // keys each have to be edited where they appear. Because the
                                // single-row chapters share one pattern, a new single-value
                                // section can be added by copying one of these chapter blocks and
                                // changing its keys, id and label together.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("TaxableCostsMobilityAllowancePartBenefitsAllKind") { RubriekIds = new List<int> { 5208 }, ConceptRubriekNummer = "5208", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("UnjustifiedExpensesFinancialAdvantagesBenefitsAllKindSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("TaxableUnjustifiedExpensesBenefitsAllKindTitle", ConceptTypes.Duration)
                            {
                                // Two Title rows split this table into groups: each heading has an
                                // empty id list, an empty label and IdentLevel 0, and is followed
                                // by two level-1 rows with one id each. In order: first heading,
                                // 5334, 5335, second heading, 5336, 5337. Every Title row in the
                                // document has an empty id list, though some Text rows have none
                                // either. The first heading's key equals this table's key, and the
                                // second heading's key differs from the 5310 table key only by its
                                // Title suffix, so a lookup by key can match more than one object.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("TaxableUnjustifiedExpensesBenefitsAllKindTitle") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Title},
                                    new AangifteDocumentTableEntry("TaxableUnjustifiedExpensesBenefitsAllKindRate5000") { RubriekIds = new List<int> { 5334 }, ConceptRubriekNummer = "5334", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("TaxableUnjustifiedExpensesBenefitsAllKindRate10000") { RubriekIds = new List<int> { 5335 }, ConceptRubriekNummer = "5335", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("TaxableFinancialAdvantagesBenefitsAllKindTitle") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Title},
                                    new AangifteDocumentTableEntry("TaxableFinancialAdvantagesBenefitsAllKindRate5000") { RubriekIds = new List<int> { 5336 }, ConceptRubriekNummer = "5336", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("TaxableFinancialAdvantagesBenefitsAllKindRate10000") { RubriekIds = new List<int> { 5337 }, ConceptRubriekNummer = "5337", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("DividendsIntermunicipalAssociationsGrantedSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("TaxableDividendsIntermunicipalAssociationsGranted", ConceptTypes.Duration)
                            {
                                // Every table in the document passes ConceptTypes.Duration as its
                                // second constructor argument, this one included, so no table in
                                // the current layout uses a different concept type. The row
                                // follows the single-row pattern: id 5340, label "5340", level 0,
                                // Text, and no buttons. It is the last of the single-row chapters
                                // and is followed by prepayments, the only chapter whose numbered
                                // rows carry a label that differs from their id.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("TaxableDividendsIntermunicipalAssociationsGranted") { RubriekIds = new List<int> { 5340 }, ConceptRubriekNummer = "5340", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("PrepaymentsSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("Prepayments",ConceptTypes.Duration)
                            {
                                // Prepayment rows are the only ones that set OldRubriekNummers,
                                // and here RubriekIds and ConceptRubriekNummer disagree: the total
                                // row holds id 175 with label "1810", and the quarter rows hold
                                // 170 to 173 with labels "1811" to "1814". For this chapter the id
                                // list matches the OldRubriekNummers text (175, 170, 171, 172,
                                // 173, each written with a trailing space), not the label. The
                                // bold level-0 total row comes first, followed by the first to
                                // fourth quarters at level 1, even though its id 175 is higher
                                // than theirs.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("Prepayments") { RubriekIds = new List<int> { 175 }, OldRubriekNummers = "175 " , ConceptRubriekNummer = "1810", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.TextBold},
                                    new AangifteDocumentTableEntry("PrepaymentFirstQuarter") { RubriekIds = new List<int> { 170 }, OldRubriekNummers = "170 " , ConceptRubriekNummer = "1811", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PrepaymentSecondQuarter") { RubriekIds = new List<int> { 171 }, OldRubriekNummers = "171 " , ConceptRubriekNummer = "1812", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PrepaymentThirdQuarter") { RubriekIds = new List<int> { 172 }, OldRubriekNummers = "172 " , ConceptRubriekNummer = "1813", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PrepaymentFourthQuarter") { RubriekIds = new List<int> { 173 }, OldRubriekNummers = "173 " , ConceptRubriekNummer = "1814", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("ReceivedIncomeWithholdingTaxLiableSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesTitle",ConceptTypes.Duration)
                            {
                                // The table opens with a Title row followed by four level-1 Text
                                // rows that have no id and an empty label, so they show as
                                // indented lines under the heading with no rubric attached. Then
                                // come four numbered level-0 rows, 5401 to 5404, and only the
                                // last, 5404, has HasDetailsButton set to true. The same four-row
                                // run, with ids ending in 1, 2, 3 and 4 and the details button
                                // only on the id ending in 4, repeats in the 5411, 5421, 5431,
                                // 5441 and 5451 groups.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("NatureIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesTitle") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Title},
                                    new AangifteDocumentTableEntry("IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesBelgium") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesForeignWithholdingTaxDueNotWithholded") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesForeignNoMediationBelgianIntermediaryWithholdingTaxDueNotWithholded") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesWrongfulIExemptionWithholdingTaxIncorrectStatementWithholdingTaxDueNotWithholded") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares") { RubriekIds = new List<int> { 5401 }, ConceptRubriekNummer = "5401", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PayableWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares") { RubriekIds = new List<int> { 5402 }, ConceptRubriekNummer = "5402", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("OfficeDepositWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares") { RubriekIds = new List<int> { 5403 }, ConceptRubriekNummer = "5403", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("DateDepositWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares") { RubriekIds = new List<int> { 5404 }, ConceptRubriekNummer = "5404", HasBijlageButton = false, HasDetailsButton = true, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            },
                            new AangifteDocumentTable("ForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDateTitle",ConceptTypes.Duration)
                            {
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("IncomeForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate") { RubriekIds = new List<int> { 5411 }, ConceptRubriekNummer = "5411", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PayableWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate") { RubriekIds = new List<int> { 5412 }, ConceptRubriekNummer = "5412", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("OfficeDepositWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate") { RubriekIds = new List<int> { 5413 }, ConceptRubriekNummer = "5413", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("DateDepositWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate") { RubriekIds = new List<int> { 5414 }, ConceptRubriekNummer = "5414", HasBijlageButton = false, HasDetailsButton = true, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            },
                            new AangifteDocumentTable("LetOutHouseholdGoodsFurnishedHousesRoomsFlatsTitle",ConceptTypes.Duration)
                            {
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("IncomeLetOutHouseholdGoodsFurnishedHousesRoomsFlats") { RubriekIds = new List<int> { 5421 }, ConceptRubriekNummer = "5421", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PayableWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats") { RubriekIds = new List<int> { 5422 }, ConceptRubriekNummer = "5422", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("OfficeDepositWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats") { RubriekIds = new List<int> { 5423 }, ConceptRubriekNummer = "5423", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("DateDepositWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats") { RubriekIds = new List<int> { 5424 }, ConceptRubriekNummer = "5424", HasBijlageButton = false, HasDetailsButton = true, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            },
                            new AangifteDocumentTable("MiscellaneousIncomeTitle", ConceptTypes.Duration)
                            {
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("NatureMiscellaneousIncomeTitle") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Title},
                                    new AangifteDocumentTableEntry("IncomeSubletTenancyAgreementFurnishedBelgianForeignImmovablePropertiesConcessionPosterAdvertisingHolderImmovableGoodOutsideFenceSportInfrastructure") {RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("IncomeLettingRightsHuntingFishingBirdCatching") {RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("MiscellaneousIncome") { RubriekIds = new List<int> { 5431 }, ConceptRubriekNummer = "5431", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PayableWithholdingTaxMiscellaneousIncome") { RubriekIds = new List<int> { 5432 }, ConceptRubriekNummer = "5432", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("OfficeDepositWithholdingTaxMiscellaneousIncome") { RubriekIds = new List<int> { 5433 }, ConceptRubriekNummer = "5433", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("DateDepositWithholdingTaxMiscellaneousIncome") { RubriekIds = new List<int> { 5434 }, ConceptRubriekNummer = "5434", HasBijlageButton = false, HasDetailsButton = true, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("PaidAllocatedIncomeMovablePropertySection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("DividendsPaidTitle",ConceptTypes.Duration)
                            {
                                // This table keeps the four-row run without a heading: 5441, 5442,
                                // 5443 and 5444, and only 5444 has the details button. The next
                                // table, 5451 to 5454, is built the same way. Within a table the
                                // keys share a suffix (here each one ends in DividendsPaid) while
                                // the prefix names the row's role: income, payable withholding
                                // tax, office of deposit, date of deposit. Another group in this
                                // pattern is made by copying a block, changing the suffix and
                                // advancing the ids by ten, as 5441 becomes 5451.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("IncomeDividendsPaid") { RubriekIds = new List<int> { 5441 }, ConceptRubriekNummer = "5441", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PayableWithholdingTaxDividendsPaid") { RubriekIds = new List<int> { 5442 }, ConceptRubriekNummer = "5442", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("OfficeDepositWithholdingTaxDividendsPaid") { RubriekIds = new List<int> { 5443 }, ConceptRubriekNummer = "5443", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("DateDepositWithholdingTaxDividendsPaid") { RubriekIds = new List<int> { 5444 }, ConceptRubriekNummer = "5444", HasBijlageButton = false, HasDetailsButton = true, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            },
                            new AangifteDocumentTable("DepositsDebtClaimsLoansOtherIncomeMovablePropertyTitle",ConceptTypes.Duration)
                            {
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("IncomeDepositsDebtClaimsLoansOtherIncomeMovableProperty") { RubriekIds = new List<int> { 5451 }, ConceptRubriekNummer = "5451", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PayableWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty") { RubriekIds = new List<int> { 5452 }, ConceptRubriekNummer = "5452", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("OfficeDepositWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty") { RubriekIds = new List<int> { 5453 }, ConceptRubriekNummer = "5453", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("DateDepositWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty") { RubriekIds = new List<int> { 5454 }, ConceptRubriekNummer = "5454", HasBijlageButton = false, HasDetailsButton = true, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text}
                                }
                            }
                        }
                    },
                    new AangifteDocumentChapter("LegalArrangementsSection")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("FounderThirdPartyBeneficiaryLegalArrangement",ConceptTypes.Duration)
                            {
                                // Three numbered rows, 5510, 5520 and 5531, each with a details
                                // button, are each followed by rows without ids. After 5510 comes
                                // a Title row and six level-1 Text rows; after 5520 a Title row
                                // and four level-1 Text rows; after 5531 three Title rows at
                                // IdentLevel 1, the only Title rows in the document not at level
                                // 0. The table key and the first row key are the same string.
                                // Since the unnumbered rows carry no id, only their position keeps
                                // them attached to the numbered row above them.
                                Entries = new[]
                                {
                                    new AangifteDocumentTableEntry("FounderThirdPartyBeneficiaryLegalArrangement") { RubriekIds = new List<int> { 5510 }, ConceptRubriekNummer = "5510", HasBijlageButton = false, HasDetailsButton = true, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("LegalArrangementInformationTitle") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Title},
                                    new AangifteDocumentTableEntry("FullNameLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("LegalFormLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("StreetNumberLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PostalCodeCityLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("CountryLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("IdentifierLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("FounderLegalArrangementWithoutLegalPersonality") { RubriekIds = new List<int> { 5520 }, ConceptRubriekNummer = "5520", HasBijlageButton = false, HasDetailsButton = true, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("TrusteeLegalArrangementInformationTitle") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Title},
                                    new AangifteDocumentTableEntry("NameTrusteeLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("StreetNumberTrusteeLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("PostalCodeCityTrusteeLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("CountryTrusteeLegalArrangement") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("ComplianceConditionsFounderLegalArrangement") { RubriekIds = new List<int> { 5531 }, ConceptRubriekNummer = "5531", HasBijlageButton = false, HasDetailsButton = true, BijlageNaam = "", IdentLevel = 0, TextStyle =TextStyles.Text},
                                    new AangifteDocumentTableEntry("ConditionLegalArrangementLocatedMemberStateEEAStateTaxTreatyStateAgreementProductTaxInformationExchangeTitle") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Title},
                                    new AangifteDocumentTableEntry("ConditionLegalArrangementProfessionalEconomicActivityFirmLocationPermanentEstablishmentTitle") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Title},
                                    new AangifteDocumentTableEntry("ConditionLegalArrangementAvailablePremisesStaffEquipmentFirmLocationPermanentEstablishmentProportionalEconomicActivityTitle") { RubriekIds = new List<int> { }, ConceptRubriekNummer = "", HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 1, TextStyle =TextStyles.Title}
                                }
                            }
                        }
                    }
                }
            };

            // Returns the completed tree; nothing in this class keeps a reference to it, so the
            // caller holds the only one. Because every call rebuilds all chapters, tables, entry
            // arrays and id lists, two calls yield distinct objects with the same content, and a
            // caller that changes its document, for instance by replacing an entry's RubriekIds,
            // affects only that document. Each call allocates the whole tree again: twelve
            // chapters and 92 entry objects, each with its own id list.
            return result;
        }
    }
}
