/*
 * Turns a filed corporate tax declaration and its computed assessment (Aanslagbiljet) into a
 * displayable 2019 assessment notice made of ordered chapters. Build collects the income
 * composition chapters from SamenstellingBelastbaarInkomenFactory, then the ordinary-regime
 * chapters, then the separately taxable and credit chapters, and finally one result chapter
 * holding the balance and the amounts carried forward. Every entry is produced through the single
 * AanslagBiljetEntryFactories instance given to the constructor, which the composition factory
 * shares. Chapter order on the notice follows the order of the AddRange and Add calls in Build.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Venb.Taxes.Aanslag;

namespace Velrorel.Venb.Taxes
{
    /// <summary>
    /// Holds no state besides the two factories, so one instance can build several notices; each
    /// Build call starts from a fresh chapter list.
    /// </summary>
    public class AanslagBiljetBuilderVenb2019
    {
        /// <summary>
        /// Source of every entry kind used here (interval, rate, no-rate, tax, predicate-and-abs
        /// and description entries).
        /// </summary>
        private readonly AanslagBiljetEntryFactories _entryFactory;
        /// <summary>
        /// Built from the same entry factories so the composition chapters are made by the same
        /// factories as the rest of the notice.
        /// </summary>
        private readonly SamenstellingBelastbaarInkomenFactory _samenstellingBelastbaarInkomenFactory;

        public AanslagBiljetBuilderVenb2019(AanslagBiljetEntryFactories entryFactory)
        {
            _entryFactory = entryFactory;
            _samenstellingBelastbaarInkomenFactory = new SamenstellingBelastbaarInkomenFactory(entryFactory);
        }

        /// <summary>
        /// Both inputs must be fully computed before this call: every chapter reads amounts from
        /// aanslag, and the separately taxable chapters also read values straight from the
        /// declaration. The result chapter is appended last, after all others.
        /// </summary>
        public IAanslagBiljet Build(AangifteVenb aangifteVenb, Aanslagbiljet aanslag)
        {
            var chapters = new List<IAanslagBiljetChapter>();

            // The two helper methods below are iterators, so their bodies only run here, while
            // AddRange enumerates them, and in this order.
            chapters.AddRange(_samenstellingBelastbaarInkomenFactory.Create(aangifteVenb));
            chapters.AddRange(CreateBelastbaarGewoonStelsel(aangifteVenb, aanslag));
            chapters.AddRange(CreateAfzonderlijkBelastbaarChapter(aangifteVenb, aanslag));

            // The single balance amount is passed with both the payable and the refundable text
            // ids; picking between them is left to the factory.
            IAanslagBiljetEntryMetPredicateAndAbs belastingTeBetalen =
                _entryFactory.PredicateAndAbsFactory.Create(
                    aanslag.BelastingTeBetalen,
                    "BelastingTeBetalen",
                    "BelastingTerugTeKrijgen",
                    true);
            // Unlike the other entries, the balance is kept right-aligned and is shown even when
            // it is exactly zero, so the notice always states a balance.
            belastingTeBetalen.IsLeftAlign = false;
            belastingTeBetalen.ShowIfZero = true;

            // The carry-forward section is built first and then gets the description row and the
            // balance placed in front of its entries.
            IAanslagBiljetSectie belastingSectie = CreateBelastingMetOverdraagbareRubrieken(
                belastingTeBetalen,
                CreateOverdraagbareRubrieken(aanslag));

            // Marked as the result chapter; it holds one section only.
            chapters.Add(new AanslagBiljetChapter
            {
                IsResultaatChapter = true,
                Secties = new List<IAanslagBiljetSectie> { belastingSectie }
            });

            return new AanslagBiljetVenb
            {
                Chapters = chapters
            };
        }

        /// <summary>
        /// Lazy iterator yielding one interval entry per tariff bracket, in the brackets' order.
        /// The rate is scaled by 100, so a Tarief of 0.2 becomes 20, and the bracket bounds Van and
        /// Tot are passed along with the gross amount.
        /// </summary>
        private IEnumerable<IAanslagBiljetEntryBasisTariefMetInterval> GetBelastbaarInkomenIntervals(IEnumerable<Tariefschaal> tariefschalen)
        {
            foreach (var tariefSchaal in tariefschalen)
            {
                yield return _entryFactory.BasisTariefMetIntervalFactory.Create(
                    tariefSchaal.Belastbaar.Bruto,
                    112,
                    tariefSchaal.Belastbaar.Tarief * 100,
                    tariefSchaal.Van,
                    tariefSchaal.Tot,
                    "112",
                    true);
            }
        }

        /// <summary>
        /// Maps a computed Belastbaar to a rate row: gross, rate times 100 (0.25 becomes 25), net
        /// and the text id. Each row of the separately taxable lists goes through here.
        /// </summary>
        private IAanslagBiljetEntryBasisTarief CreateFromBelastbaar(Belastbaar belastbaar, string rubriekId)
        {
            return _entryFactory.BasisTariefFactory.Create(belastbaar.Bruto, belastbaar.Tarief * 100, belastbaar.Netto, rubriekId);
        }

        /// <summary>
        /// Builds a no-rate entry with a description and sets IsTotal, which defaults to false.
        /// </summary>
        private IAanslagBiljetEntryBasisZonderTarief Create(double value, string desc, bool isTotal = false)
        {
            IAanslagBiljetEntryBasisZonderTarief entry = _entryFactory.BasisZonderTariefFactory.Create(value, desc);
            entry.IsTotal = isTotal;
            return entry;
        }

        /// <summary>
        /// Iterator yielding exactly two chapters: the bracket rows plus the crisis contribution,
        /// then a chapter holding only the intermediate tax total.
        /// </summary>
        public IEnumerable<AanslagBiljetChapter> CreateBelastbaarGewoonStelsel(IAangifteVenb2019 aangifte, Aanslagbiljet aanslagbiljet)
        {
            var belastbaarGewoonStelsel = aanslagbiljet.BelastbaarGewoonStelsel;
            var belastbaarGewoonTarief = aanslagbiljet.BelastbaarGewoonTarief;

            var entriesGewoonTarief = new List<IAanslagBiljetEntry>();
            entriesGewoonTarief.AddRange(GetBelastbaarInkomenIntervals(belastbaarGewoonTarief.TariefSchalen));
            // The crisis contribution row follows all bracket rows in the same section.
            entriesGewoonTarief.Add(CreateFromBelastbaar(belastbaarGewoonStelsel.ACBBelastbaarGewoonTarief, "Crisisbijdrage"));

            // The intermediate total adds the two nets: for example 10000 on the ordinary rate
            // plus 300 crisis contribution gives 10300. It has an empty description.
            var intermediaryResultEntries = new List<IAanslagBiljetEntry>
            {
                _entryFactory.AanslagBiljetEntryBelastingFactory.Create(
                    belastbaarGewoonTarief.Netto + belastbaarGewoonStelsel.ACBBelastbaarGewoonTarief.Netto,
                    string.Empty,
                    true)
            };

            // Only the first chapter gets the "BelastbaarGewoonStelsel" description; the total
            // chapter has none, so it stands apart from the bracket rows.
            yield return CreateGewoonStelselChapter().AddSection(entriesGewoonTarief).AddDescription("BelastbaarGewoonStelsel");
            yield return CreateGewoonStelselChapter().AddSection(intermediaryResultEntries);
        }

        /// <summary>
        /// Returns a new, empty chapter with the assessment column headers on every call, so
        /// chapters never share a section list; callers then chain AddSection and AddDescription
        /// onto it.
        /// </summary>
        private static AanslagBiljetChapter CreateGewoonStelselChapter()
        {
            return new AanslagBiljetChapter
            {
                Description = string.Empty,
                ColumnHeaders = AanslagBiljetSectieColumnHeaders.Aanslag,
                Secties = new List<IAanslagBiljetSectie>()
            };
        }

        /// <summary>
        /// Iterator yielding between one and four chapters: the chapter of separately taxable
        /// income is always produced, the other three only when their entries hold data.
        /// </summary>
        private IEnumerable<AanslagBiljetChapter> CreateAfzonderlijkBelastbaarChapter(IAangifteVenb2019 aangifte, Aanslagbiljet aanslagbiljet)
        {
            var belastbaarGewoonStelsel = aanslagbiljet.BelastbaarGewoonStelsel;
            var terugbetaalbaarGewoonStelsel = aanslagbiljet.TerugbetaalbaarGewoonStelsel;
            // Eighteen ordinary-regime special rate rows, in display order; the two crisis
            // contribution rows on capital gains on shares use the same text id.
            var entriesBelastbaarGewoonStelsel = new List<IAanslagBiljetEntry>
            {
                CreateFromBelastbaar(belastbaarGewoonStelsel.ExitTarief1250, "20191472"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.ExitTarief1500, "1476"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.CrisisbijdrageExitTarief1250, "CrisisbijdrageExitTarief"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.CrisisbijdrageExitTarief1500, "CrisisbijdrageExitTarief1500"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.MeerwaardeOpAandelen2000, "MeerwaardenOpAandelenVerminderdTarief"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.MeerwaardeOpAandelen2500, "MeerwaardenOpAandelen"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.CrisisbijdrageMeerwaardeOpAandelen2000, "CrisisbijdrageOpMeerwaardeOpActies"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.CrisisbijdrageMeerwaardeOpAandelen2500, "CrisisbijdrageOpMeerwaardeOpActies"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.VoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399, "1473"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.VerwezenlijkteMeerwaardeOpAandelen3399, "1468"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.Investeringsreserve3399, "1469"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.VoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958, "1477"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.VerwezenlijkteMeerwaardeOpAandelen2958, "1474"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.Investeringsreserve2958, "1475"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.OverschattingVrijgesteldeWinst, "OverschattingVrijgesteldeWinst"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.CrisisbijdrageOpOverschattingVrijgesteldeWinst, "CrisisbijdrageOverschattingVrijgesteldeWinst"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.GemobiliseerdeReserves1500, "MobilisedReservesRate1500"),
                CreateFromBelastbaar(belastbaarGewoonStelsel.GemobiliseerdeReserves1000, "MobilisedReservesRate1000")
            };

            var afzonderlijkBelastbareInkomstenMetCrisisBijdrage = aanslagbiljet.AfzonderlijkBelastbaarMetCrisisbijdrage;
            var afzonderlijkBelastbaarInkomstenZonderCrisisBijdrage = aanslagbiljet.AfzonderlijkBelastbaarZonderCrisisbijdrage;

            // Separately taxable income subject to the crisis contribution, five rows.
            var entriesAfzonderlijkBelastbaarInkomsten = new List<IAanslagBiljetEntry>
            {
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.BelastbareReservesKredietverenigingen34, "BelastbareReserves34Pct"),
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.BelastbareReservesKredietverenigingen28, "BelastbareReserves28Pct"),
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.DividendenAmbachtsOutillageEnHuisvesting, "UitgekeerdeDividenden"),
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.NietVerantwoordeKosten100, "NietVerantwoordeKosten100Pct"),
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.NietVerantwoordeKosten50, "NietVerantwoordeKosten50Pct")
            };

            // The matching crisis contribution rows reuse the text ids of the five rows above, in
            // the same order.
            var entriesCrisisBijdrageAfzonderlijkBelastbaarInkomsten = new List<IAanslagBiljetEntry>
            {
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.CrisisbijdrageOpBelastbareReservesKredietverenigingen34, "BelastbareReserves34Pct"),
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.CrisisbijdrageOpBelastbareReservesKredietverenigingen28, "BelastbareReserves28Pct"),
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.CrisisbijdrageOpDividendenAmbachtsOutillageEnHuisvesting, "UitgekeerdeDividenden"),
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.CrisisbijdrageOpNietVerantwoordeKosten100, "NietVerantwoordeKosten100Pct"),
                CreateFromBelastbaar(afzonderlijkBelastbareInkomstenMetCrisisBijdrage.CrisisbijdrageOpNietVerantwoordeKosten50, "NietVerantwoordeKosten50Pct")
            };

            // Separately taxable income without a crisis contribution, six rows.
            var entriesAfzonderlijkBelastbaarInkomstenZonderCrisisBijdrage = new List<IAanslagBiljetEntry>
            {
                CreateFromBelastbaar(afzonderlijkBelastbaarInkomstenZonderCrisisBijdrage.TerugbetalingBelastingkredietOenO, "TerugbetalingBelastingKredietOnderzoekEnOntwikkeling"),
                CreateFromBelastbaar(afzonderlijkBelastbaarInkomstenZonderCrisisBijdrage.VerdelingMaatschapplijkVermogen33, "VerdelingMaatschappelijkVermogen"),
                CreateFromBelastbaar(afzonderlijkBelastbaarInkomstenZonderCrisisBijdrage.VerdelingMaatschapplijkVermogen165, "OverschotVerdelingMaatschapplijkVermogen"),
                CreateFromBelastbaar(afzonderlijkBelastbaarInkomstenZonderCrisisBijdrage.VaaVennootschappenInVereffening, "VoordelenVennootschapInVereffening"),
                CreateFromBelastbaar(afzonderlijkBelastbaarInkomstenZonderCrisisBijdrage.LandbouwSubsidies, "LandbouwSubsidies"),
                CreateFromBelastbaar(afzonderlijkBelastbaarInkomstenZonderCrisisBijdrage.LiquidatieReserves, "Liquidatiereserve"),
            };

            // The first three amounts are read directly from the declaration; the last two come
            // from the assessment and are negated so they show as deductions, for example 500
            // becomes -500.
            var entriesBelastingskredieten = new List<IAanslagBiljetEntry>
            {
                _entryFactory.BasisZonderTariefFactory.Create(
                    aangifte.Get<double>(AangifteVenbTaxonomie.NonRepayableFictiousWitholdingTax_D)),
                _entryFactory.BasisZonderTariefFactory.Create(
                    aangifte.Get<double>(AangifteVenbTaxonomie.NonRepayableLumpSumForeignTaxes_D)),
                _entryFactory.BasisZonderTariefFactory.Create(
                    aangifte.Get<double>(AangifteVenbTaxonomie.TaxCreditResearchDevelopment_D)),
                _entryFactory.AanslagBiljetEntryBelastingFactory.CreateNoTotal(-terugbetaalbaarGewoonStelsel.NietTerugbetaalbareVoorheffingen, 1830),
                _entryFactory.AanslagBiljetEntryBelastingFactory.CreateNoTotal(
                    -terugbetaalbaarGewoonStelsel.BuitenlandsBelastingkredietTerVermijdingDubbeleBelasting, 1834)
            };

            // Six repayable withholding amounts from the declaration, each with its own code;
            // codes 1842 and 1843 share the text id "RvBuitenlandseDBI". The two assessment totals
            // that follow are negated like the credits above.
            var terugbetaalbareVoorheffingen = new List<IAanslagBiljetEntry>
            {
                _entryFactory.BasisZonderTariefFactory.Create(
                    aangifte.GetMonetary(AangifteVenbTaxonomie.RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium_D),
                    1841,
                    "RvBelgischeDBIenVRI"),
                _entryFactory.BasisZonderTariefFactory.Create(
                    aangifte.GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign_D),
                    1842,
                    "RvBuitenlandseDBI"),
                _entryFactory.BasisZonderTariefFactory.Create(
                    aangifte.GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxOtherPEForeign_D),
                    1843,
                    "RvBuitenlandseDBI"),
                _entryFactory.BasisZonderTariefFactory.Create(
                    aangifte.GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares_D),
                    1844,
                    "RvAndereLiquidatieBoni"),
                _entryFactory.BasisZonderTariefFactory.Create(
                    aangifte.GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxOtherDividends_D),
                    1845,
                    "RvDividenden"),
                _entryFactory.BasisZonderTariefFactory.Create(
                    aangifte.GetMonetary(AangifteVenbTaxonomie.OtherRepayableWithholdingTaxes_D),
                    1846,
                    "RvAndereTerugbetaalbare"),
                _entryFactory.AanslagBiljetEntryBelastingFactory.CreateNoTotal(-terugbetaalbaarGewoonStelsel.TerugbetaalbareVoorheffingen, 199),
                _entryFactory.AanslagBiljetEntryBelastingFactory.Create(-terugbetaalbaarGewoonStelsel.TerugbetaalbaarBelastingskredietHuidigTijdperk, 1850, "BelastingkredietHuidigTijdperkTerugbetaalbaar", false)
            };

            // Prepayments are negated; the surcharge for insufficient prepayments keeps its sign.
            var entriesVoorafbetalingen = new List<IAanslagBiljetEntry>
            {
                _entryFactory.AanslagBiljetEntryBelastingFactory.Create(-terugbetaalbaarGewoonStelsel.Voorafbetalingen, 1810, "175", false),
                _entryFactory.AanslagBiljetEntryBelastingFactory.Create(aanslagbiljet.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering, "VerhogingOnvoldoendeVoorafbetaling", false)
            };


            // The section description goes to the first chapter emitted below and is then cleared,
            // so the label appears only once.
            string postfix = "AfzonderlijkBelastbaar";

            // When the ordinary-regime special rate rows hold nothing, this chapter is skipped and
            // the next chapter carries the description instead.
            if (entriesBelastbaarGewoonStelsel.ContainsData())
            {
                yield return CreateGewoonStelselChapter()
                    .AddSection(entriesBelastbaarGewoonStelsel)
                    .AddDescription(postfix);

                postfix = string.Empty;
            }

            // Yielded even if all three lists are empty; its three sections stay in this order.
            yield return CreateGewoonStelselChapter()
                .AddDescription(postfix)
                .AddSection(entriesAfzonderlijkBelastbaarInkomsten)
                .AddSection(entriesCrisisBijdrageAfzonderlijkBelastbaarInkomsten)
                .AddSection(entriesAfzonderlijkBelastbaarInkomstenZonderCrisisBijdrage);


            // Credits and repayable withholdings share one chapter; it appears if either list
            // holds data, and then both sections are included.
            if (entriesBelastingskredieten.ContainsData() || terugbetaalbareVoorheffingen.ContainsData())
            {
                yield return CreateGewoonStelselChapter()
                    .AddSection(entriesBelastingskredieten)
                    .AddSection(terugbetaalbareVoorheffingen)
                    .AddDescription("TerugbetaalbareVoorheffingen");
            }

            // The prepayments chapter is the last one this iterator can yield.
            if (entriesVoorafbetalingen.ContainsData())
            {
                yield return CreateGewoonStelselChapter()
                    .AddDescription("Voorafbetalingen")
                    .AddSection(entriesVoorafbetalingen);
            }
        }

        /// <summary>
        /// Changes and returns the section it is given. The empty description is inserted at index
        /// 0 before the balance is inserted at index 1; in that order the two rows come before
        /// every carry-forward entry. Reversing the inserts would put the description ahead of the
        /// balance only by accident of indices, so keep the order.
        /// </summary>
        private IAanslagBiljetSectie CreateBelastingMetOverdraagbareRubrieken(
            IAanslagBiljetEntry belasting,
            IAanslagBiljetSectie aanslagBiljetSectie)
        {
            IAanslagBiljetEntryDescription entryDescription =
                _entryFactory.DescriptionFactory.Create(string.Empty);
            aanslagBiljetSectie.Entries.Insert(0, entryDescription);
            aanslagBiljetSectie.Entries.Insert(1, belasting);
            return aanslagBiljetSectie;
        }

        /// <summary>
        /// Copies entries one by one into any collection, here the section's Entries.
        /// </summary>
        private static void Add(ICollection<IAanslagBiljetEntry> target, IEnumerable<IAanslagBiljetEntry> entries)
        { foreach (var entry in entries) { target.Add(entry); } }

        /// <summary>
        /// Adds an entry only when the amount differs from zero by more than 0.001: 0.0005 is
        /// skipped, while -12.5 is added. The false flag is the opposite of the one passed for the
        /// balance in Build.
        /// </summary>
        private void AddIfIngevuld(List<IAanslagBiljetEntry> entries, double bedrag, string textId) {
            if (Math.Abs(bedrag) > 0.001) {
                entries.Add(_entryFactory.PredicateAndAbsFactory.Create(bedrag, textId, false));
            }
        }

        /// <summary>
        /// Builds the carry-forward section with up to five entries in fixed order (DBI, innovation
        /// income, loss, investment deduction, risk capital), leaving out amounts that are
        /// effectively zero.
        /// </summary>
        private IAanslagBiljetSectie CreateOverdraagbareRubrieken(Aanslagbiljet aanslag)
        {
            AanslagBiljetSectie belastingSectie = new AanslagBiljetSectie();
            List<IAanslagBiljetEntry> identifiedEntries = new List<IAanslagBiljetEntry>();
            AddIfIngevuld(identifiedEntries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.Dbi, "OverdraagbaarDbi");
            AddIfIngevuld(identifiedEntries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.InnovatieInkomsten, "OverdraagbaarInno");
            AddIfIngevuld(identifiedEntries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.Verlies, "OverdraagbaarVerlies");
            AddIfIngevuld(identifiedEntries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.Investeringsaftrek, "OverdraagbaarInvesteringsaftrek");
            AddIfIngevuld(identifiedEntries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.AftrekRisicokapitaal, "OverdraagbaarRisicokapitaal");
            // Right-aligns the carry-forward amounts to match the balance that Build places above
            // them.
            foreach(IAanslagBiljetEntry entry in identifiedEntries) {
                entry.IsLeftAlign = false;
            }
            Add(belastingSectie.Entries, identifiedEntries);
            return belastingSectie;
        }
    }
}
