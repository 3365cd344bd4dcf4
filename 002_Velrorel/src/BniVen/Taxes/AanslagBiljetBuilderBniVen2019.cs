/*
 * Assembles the tax assessment notice for one year from a filed return and an already calculated
 * assessment. Build collects chapters in a fixed order: the income composition from
 * SamenstellingBelastbaarInkomenFactory, then the ordinary-regime tax, then the separately taxed
 * items, credits and advance payments, and finally a result chapter. The result chapter holds the
 * tax payable, preceded by a blank line and followed by any amounts carried forward to the next
 * period. Every entry is made through one shared AanslagBiljetEntryFactories instance, which the
 * constructor also hands to the income composition factory. The chapter producers are lazy
 * iterators, so their entries are only built when Build enumerates them.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Aanslag;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.BniVen.Taxes
{
  /// <summary>
  /// AanslagBiljetBuilderBniVen
  /// </summary>
  public class AanslagBiljetBuilderBniVen2019
  {
    /// <summary>
    /// Factory set used for every entry in this builder; the same instance is passed to the income
    /// composition factory, so both produce entries the same way.
    /// </summary>
    private readonly AanslagBiljetEntryFactories _entryFactory;
    /// <summary>
    /// Produces the opening chapters of the notice; it is created once per builder in the
    /// constructor rather than injected.
    /// </summary>
    private readonly SamenstellingBelastbaarInkomenFactory _samenstellingBelastbaarInkomenFactory;

    /// <summary>
    /// The only dependency is the entry factory set; nothing here checks it for null, so a null
    /// argument would only fail later when the first entry is made.
    /// </summary>
    public AanslagBiljetBuilderBniVen2019(AanslagBiljetEntryFactories entryFactory)
    {
      _entryFactory = entryFactory;
      _samenstellingBelastbaarInkomenFactory = new SamenstellingBelastbaarInkomenFactory(entryFactory);
    }

    /// <summary>
    /// Chapter order in the result follows the order of the AddRange and Add calls here: income
    /// composition, ordinary regime, separately taxed items, then the result chapter. Reordering
    /// these calls reorders the printed notice.
    /// </summary>
    public IAanslagBiljet Build(AangifteBniVen aangifteBniVen, Aanslagbiljet aanslag)
    {
      var chapters = new List<IAanslagBiljetChapter>();
      chapters.AddRange(_samenstellingBelastbaarInkomenFactory.Create(aangifteBniVen));
      chapters.AddRange(CreateBelastbaarGewoonStelsel(aangifteBniVen, aanslag));
      chapters.AddRange(CreateAfzonderlijkBelastbaarChapter(aangifteBniVen, aanslag));
      // Two text ids are passed for the same amount, one for tax payable and one for tax to be
      // refunded; which label applies to the value is left to the factory.
      var belastingTeBetalenEntry = _entryFactory.PredicateAndAbsFactory.Create(aanslag.BelastingTeBetalen,
        "BelastingTeBetalen", "BelastingTerugTeKrijgen", true);
      belastingTeBetalenEntry.IsLeftAlign = false;
      // ShowIfZero keeps the payable line on the notice even when the balance is exactly zero, so
      // the result chapter always shows a final amount.
      belastingTeBetalenEntry.ShowIfZero = true;
      // IsResultaatChapter marks this as the closing chapter; its single section starts with the
      // carry-forward entries, and the blank line and the payable amount are then put in front of
      // them.
      chapters.Add(new AanslagBiljetChapter {
        IsResultaatChapter = true,
        Secties = new List<IAanslagBiljetSectie> {
          CreateBelastingMetOverdraagbareRubrieken(belastingTeBetalenEntry, CreateOverdraagbareRubrieken(aanslag))
        }
      });

      return new AanslagBiljetBniVen {Chapters = chapters};
    }

    /// <summary>
    /// Turns each tariff band into one entry showing its gross amount, the rate as a percentage and
    /// the band's Van and Tot limits. The iterator is lazy, but the caller forces it straight away
    /// through AddRange.
    /// </summary>
    private IEnumerable<IAanslagBiljetEntryBasisTariefMetInterval>
      GetBelastbaarInkomenIntervals(IEnumerable<Tariefschaal> tariefschalen)
    {
      foreach (var tariefschaal in tariefschalen)
      {
        // The rate is multiplied by 100, so a band rate stored as 0.25 is passed on as 25.
        yield return
          _entryFactory.BasisTariefMetIntervalFactory.Create(tariefschaal.Belastbaar.Bruto, 112, tariefschaal.Belastbaar.Tarief * 100,
            tariefschaal.Van, tariefschaal.Tot, "112", true);
      }
    }

    /// <summary>
    /// Builds a rate line from a Belastbaar: gross amount, rate scaled by 100 and net amount,
    /// labelled by rubriekId. For example, a Tarief of 0.1 with gross 1000 is passed as rate 10,
    /// with the Netto value taken as stored rather than recomputed here.
    /// </summary>
    private IAanslagBiljetEntryBasisTarief CreateFromBelastbaar(Belastbaar belastbaar, string rubriekId)
    {
      return _entryFactory.BasisTariefFactory.Create(belastbaar.Bruto, belastbaar.Tarief * 100, belastbaar.Netto, rubriekId);
    }

    /// <summary>
    /// Wraps a rubric as a plain entry, leaving label and flags to the factory.
    /// </summary>
    private IAanslagBiljetEntry CreateBelastbInk(Rubriek<double> rubriek)
    {
      return _entryFactory.AanslagBiljetEntryFactory.Create(rubriek);
    }

    /// <summary>
    /// Same as the single-argument overload but with an explicit description; the factory is called
    /// with false and the total flag is then set on the returned entry.
    /// </summary>
    private IAanslagBiljetEntry CreateBelastbInk(Rubriek<double> rubriek, string desc, bool isTotal = false)
    {
      var entry = _entryFactory.AanslagBiljetEntryFactory.Create(rubriek, desc, false);
      entry.IsTotal = isTotal;
      return entry;
    }

    /// <summary>
    /// Builds an entry with an amount but no rate, and sets IsTotal after creation so that total
    /// styling can be chosen per call.
    /// </summary>
    private IAanslagBiljetEntryBasisZonderTarief Create(double value, string desc, bool isTotal = false)
    {
      var entry = _entryFactory.BasisZonderTariefFactory.Create(value, desc);
      entry.IsTotal = isTotal;
      return entry;
    }


    /// <summary>
    /// Belastbaar in de personenbelasting volgens gewoon stelsel (art. 221, 245 en 246 WIB 92)
    /// </summary>
    public IEnumerable<AanslagBiljetChapter> CreateBelastbaarGewoonStelsel(IAangifteBniVen aangifte, Aanslagbiljet aanslagbiljet)
    {
      // The ordinary regime is read from two parts of the assessment: BelastbaarGewoonStelsel
      // supplies the crisis contribution, while BelastbaarGewoonTarief supplies the tariff bands
      // and their net total.
      var stelsel = aanslagbiljet.BelastbaarGewoonStelsel;
      var tarief = aanslagbiljet.BelastbaarGewoonTarief;
      var entries = new List<IAanslagBiljetEntry>();
      // One line per tariff band comes first, followed by the crisis contribution line.
      entries.AddRange(GetBelastbaarInkomenIntervals(tarief.TariefSchalen));
      entries.Add(CreateFromBelastbaar(stelsel.ACBBelastbaarGewoonTarief, 
        "Crisisbijdrage"));
      // The total is the net tax of the tariff plus the net crisis contribution; for example, 5000
      // and 150 give a total line of 5150 with an empty description.
      var totaal = new List<IAanslagBiljetEntry>
        {
          _entryFactory.AanslagBiljetEntryBelastingFactory.Create(tarief.Netto + stelsel.ACBBelastbaarGewoonTarief.Netto, string.Empty, isTotaal: true)
        };
      // Two separate chapters are yielded: the detail lines under the BelastbaarGewoonStelsel
      // heading, and the total in its own chapter with no description.
      yield return CreateGewoonStelselChapter()
        .AddSection(entries)
        .AddDescription("BelastbaarGewoonStelsel");
      yield return CreateGewoonStelselChapter()
        .AddSection(totaal);
    }

    /// <summary>
    /// Returns a new chapter with its own empty section list and the assessment column headers.
    /// Each call makes a fresh instance, so sections added through the chained AddSection calls
    /// never leak into another chapter.
    /// </summary>
    private static AanslagBiljetChapter CreateGewoonStelselChapter()
    {
      return new AanslagBiljetChapter {
        Description = string.Empty,
        ColumnHeaders = AanslagBiljetSectieColumnHeaders.Aanslag,
        Secties = new List<IAanslagBiljetSectie>()
      };
    }

    /// <summary>
    /// Yields up to four chapters after the ordinary regime: separately taxed items under the
    /// ordinary regime, other separate taxes, credits and withholding taxes, and advance payments.
    /// All entry lists are built before the first chapter is yielded, so every value is read from
    /// the assessment once enumeration starts.
    /// </summary>
    private IEnumerable<AanslagBiljetChapter> CreateAfzonderlijkBelastbaarChapter(
      IAangifteBniVen aangifte, Aanslagbiljet aanslagbiljet)
    {

      // Separately taxed amounts from BelastbaarGewoonStelsel, each shown as a rate line through
      // CreateFromBelastbaar. The list order is the print order.
      var entriesBelastbaarGewoonStelsel = new List<IAanslagBiljetEntry>
                                                     {
                                                       CreateFromBelastbaar(aanslagbiljet.BelastbaarGewoonStelsel.ExitTarief1250,
                                                        "20191472"),
                                                       CreateFromBelastbaar(aanslagbiljet.BelastbaarGewoonStelsel.ExitTarief1500,
                                                        "1476"),
                                                       CreateFromBelastbaar(aanslagbiljet.BelastbaarGewoonStelsel.CrisisbijdrageExitTarief1250,
                                                        "CrisisbijdrageExitTarief"),
                                                       CreateFromBelastbaar(aanslagbiljet.BelastbaarGewoonStelsel.CrisisbijdrageExitTarief1500,
                                                                    "CrisisbijdrageExitTarief1500"),
                                                       CreateFromBelastbaar(aanslagbiljet.BelastbaarGewoonStelsel.MeerwaardeOpAandelen2000,
                                                                    "MeerwaardenOpAandelenVerminderdTarief"),
                                                       CreateFromBelastbaar(aanslagbiljet.BelastbaarGewoonStelsel.MeerwaardeOpAandelen2500,
                                                                    "MeerwaardenOpAandelen"),
                                                       CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.
                                                         CrisisbijdrageMeerwaardeOpAandelen2000,
                                                         "CrisisbijdrageOpMeerwaardeOpActies"),
                                                         CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.
                                                         CrisisbijdrageMeerwaardeOpAandelen2500,
                                                         "CrisisbijdrageOpMeerwaardeOpActies"),
                                                       CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.VoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399,
                                                        "1473"),
                                                       CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.VerwezenlijkteMeerwaardeOpAandelen3399,
                                                        "1468"),
                                                       CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.Investeringsreserve3399,
                                                        "1469"),
                                                        CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.VoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958,
                                                        "1477"),
                                                       CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.VerwezenlijkteMeerwaardeOpAandelen2958,
                                                        "1474"),
                                                       CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.Investeringsreserve2958,
                                                        "1475"),
                                                       CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.OverschattingVrijgesteldeWinst,
                                                        "OverschattingVrijgesteldeWinst"),
                                                       CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.
                                                          CrisisbijdrageOpOverschattingVrijgesteldeWinst,
                                                        "CrisisbijdrageOverschattingVrijgesteldeWinst"),
                                                       CreateFromBelastbaar(aanslagbiljet.BelastbaarGewoonStelsel.GemobiliseerdeReserves1500,
                                                        "MobilisedReservesRate1500"),
                                                       CreateFromBelastbaar(
                                                        aanslagbiljet.BelastbaarGewoonStelsel.GemobiliseerdeReserves1000,
                                                        "MobilisedReservesRate1000")
                                                     };


      // Items under AfzonderlijkBelastbaarMetCrisisbijdrage are shown in two lists: the base
      // amounts first, then the crisis contribution on those same items under the same text ids.
      var aanslagbiljetafzonderlijk = aanslagbiljet.AfzonderlijkBelastbaarMetCrisisbijdrage;
      var entriesCrisisBijdrageAndereBelasting = new List<IAanslagBiljetEntry>
                                                 {
                                                    CreateFromBelastbaar(
                                                        aanslagbiljetafzonderlijk.NietVerantwoordeKosten100,
                                                        "NietVerantwoordeKosten100Pct"),
                                                    CreateFromBelastbaar(
                                                        aanslagbiljetafzonderlijk.NietVerantwoordeKosten50,
                                                        "NietVerantwoordeKosten50Pct")   
                                                 };

      var entriesCrisisBijdrageAandereBelasting = new List<IAanslagBiljetEntry>
                                                 {
                                                    CreateFromBelastbaar(aanslagbiljetafzonderlijk.CrisisbijdrageOpNietVerantwoordeKosten100,
                                                        "NietVerantwoordeKosten100Pct"),
                                                    CreateFromBelastbaar(aanslagbiljetafzonderlijk.CrisisbijdrageOpNietVerantwoordeKosten50,
                                                        "NietVerantwoordeKosten50Pct")   
                                                 };

      // Items under AfzonderlijkBelastbaarZonderCrisisbijdrage have no crisis contribution line.
      var aanslagbiljetafzonderlijkZonderCrisisbijdrage = aanslagbiljet.AfzonderlijkBelastbaarZonderCrisisbijdrage;
      var entriesAndereBelasting = new List<IAanslagBiljetEntry>
                                                 {
                                                    CreateFromBelastbaar(aanslagbiljetafzonderlijkZonderCrisisbijdrage.TerugbetalingBelastingkredietOenO,
                                                     "TerugbetalingBelastingKredietOnderzoekEnOntwikkeling"),
                                                    CreateFromBelastbaar(aanslagbiljetafzonderlijkZonderCrisisbijdrage.LandbouwSubsidies,
                                                     "LandbouwSubsidies")
                                                 };

      // The first three amounts come straight from the return through the taxonomy; the last is
      // the assessment's total of non-refundable prepayments, negated so that it reduces the tax.
      var entriesNietTerugbetaalbareCredits = new List<IAanslagBiljetEntry>
                                                      {
                                                        _entryFactory.BasisZonderTariefFactory.Create(aangifte.Get<double>(
                                                          AangifteBniVenTaxonomie.NonRepayableFictiousWitholdingTax_D)),
                                                        _entryFactory.BasisZonderTariefFactory.Create(aangifte.Get<double>(
                                                          AangifteBniVenTaxonomie.NonRepayableLumpSumForeignTaxes_D)),
                                                        _entryFactory.BasisZonderTariefFactory.Create(aangifte.Get<double>(
                                                          AangifteBniVenTaxonomie.TaxCreditResearchDevelopment_D)),
                                                          _entryFactory.AanslagBiljetEntryBelastingFactory.CreateNoTotal(
                                                                                            -aanslagbiljet.TerugbetaalbaarGewoonStelsel.NietTerugbetaalbareVoorheffingen,
                                                                                             1830)
                                                      };
      
      // Each refundable withholding tax is read from the return with its code and text id. The two
      // closing lines are the negated total of refundable prepayments and the negated refundable
      // tax credit for the current period, so both lower the balance.
      var entriesTerugbetaalbaarCredits = new List<IAanslagBiljetEntry>
                                                  {
                                                    _entryFactory.BasisZonderTariefFactory.Create(aangifte.GetMonetary(
                                                             AangifteBniVenTaxonomie.RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium_D),
                                                        1841,
                                                        "RvBelgischeDBIenVRI"
                                                        ),
                                                    _entryFactory.BasisZonderTariefFactory.Create(aangifte.GetMonetary(
                                                            AangifteBniVenTaxonomie.RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign_D),
                                                        1842,
                                                        "RvBuitenlandseDBI"),
                                                    _entryFactory.BasisZonderTariefFactory.Create(aangifte.GetMonetary(
                                                           AangifteBniVenTaxonomie.RepayableWithholdingTaxOtherPEForeign_D),
                                                        1843,
                                                        "RvBuitenlandseDBI"),
                                                    _entryFactory.BasisZonderTariefFactory.Create(aangifte.GetMonetary(
                                                            AangifteBniVenTaxonomie.RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares_D),
                                                        1844,
                                                        "RvAndereLiquidatieBoni"),
                                                    _entryFactory.BasisZonderTariefFactory.Create(
                                                        aangifte.GetMonetary(
                                                            AangifteBniVenTaxonomie.RepayableWithholdingTaxOtherDividends_D),
                                                       1845,
                                                       "RvDividenden"),
                                                    _entryFactory.BasisZonderTariefFactory.Create(
                                                        aangifte.GetMonetary(
                                                            AangifteBniVenTaxonomie.OtherRepayableWithholdingTaxes_D),
                                                        1846,
                                                        "RvAndereTerugbetaalbare"),
                                                     _entryFactory.BasisZonderTariefFactory.Create(
                                                        aangifte.GetMonetary(
                                                            AangifteBniVenTaxonomie.WithholdingTaxAtTheExpenseOfBelgianResidentOrBelgianEstablishment_D),
                                                        2849,
                                                        "Rv2849"),
                                                      _entryFactory.BasisZonderTariefFactory.Create(
                                                        aangifte.GetMonetary(
                                                            AangifteBniVenTaxonomie.WithholdingTaxEarnedIncomeCapitalGainsImmovableProperty_D),
                                                        2847,
                                                        "Rv2847"),
                                                       _entryFactory.BasisZonderTariefFactory.Create(
                                                        aangifte.GetMonetary(
                                                            AangifteBniVenTaxonomie.WithholdingTaxEarnedIncomeIncomePartner_D),
                                                        2848,
                                                        "Rv2848"),
                                                        _entryFactory.AanslagBiljetEntryBelastingFactory.CreateNoTotal(
                                                                                            -aanslagbiljet.TerugbetaalbaarGewoonStelsel.TerugbetaalbareVoorheffingen,
                                                                                             199),

                                                    _entryFactory.AanslagBiljetEntryBelastingFactory.Create(
                                                                                        -aanslagbiljet.TerugbetaalbaarGewoonStelsel.TerugbetaalbaarBelastingskredietHuidigTijdperk,
                                                                                         1850,
                                                                                         "BelastingkredietHuidigTijdperkTerugbetaalbaar",
                                                                                         false)
                                                  };

      // Advance payments are negated because they reduce what is still owed. The surcharge for
      // insufficient advance payments keeps its sign because it adds to the tax.
      var entriesVoorafbetalingen = new List<IAanslagBiljetEntry>
                                           {
                                             _entryFactory.AanslagBiljetEntryBelastingFactory.Create(
                                               -aanslagbiljet.TerugbetaalbaarGewoonStelsel.Voorafbetalingen,
                                               1810,
                                               "175",
                                               false),
                                             _entryFactory.AanslagBiljetEntryBelastingFactory.Create(
                                               aanslagbiljet.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering,
                                               "VerhogingOnvoldoendeVoorafbetaling",
                                               false)
                                           };

      // The AfzonderlijkBelastbaar heading must appear once, on the first chapter of this group.
      // If the ordinary-regime chapter is emitted it takes the heading and the id is cleared;
      // otherwise the next chapter carries it.
      var afzonderlijkId = "AfzonderlijkBelastbaar";
      // This chapter is only yielded when ContainsData reports data for its entries, so a return
      // with no separately taxed ordinary-regime items skips it.
      if (entriesBelastbaarGewoonStelsel.ContainsData())
      {
        yield return  
                  CreateGewoonStelselChapter()  
                  .AddSection(entriesBelastbaarGewoonStelsel)
                  .AddDescription(afzonderlijkId);
        afzonderlijkId = "";
      }

      // This chapter is yielded unconditionally and combines three sections: the base amounts, the
      // crisis contribution on them, and the items without crisis contribution.
      yield return
          CreateGewoonStelselChapter()
          .AddDescription(afzonderlijkId)
          .AddSection(entriesCrisisBijdrageAndereBelasting)
          .AddSection(entriesCrisisBijdrageAandereBelasting)
          .AddSection(entriesAndereBelasting);

      // Both credit sections share one chapter, which is yielded when either list reports data, so
      // a return with only refundable withholding tax still shows the non-refundable section
      // beside it.
      if (entriesNietTerugbetaalbareCredits.ContainsData() || entriesTerugbetaalbaarCredits.ContainsData())
        yield return
          CreateGewoonStelselChapter()
          .AddSection(entriesNietTerugbetaalbareCredits)
          .AddSection(entriesTerugbetaalbaarCredits)
          .AddDescription("TerugbetaalbareVoorheffingen");

      // The advance payments chapter is left out when neither the payments nor the surcharge list
      // reports data.
      if (entriesVoorafbetalingen.ContainsData())
        yield return
          CreateGewoonStelselChapter()  
          .AddDescription("Voorafbetalingen")
          .AddSection(entriesVoorafbetalingen);
    }

    /// <summary>
    /// Puts a blank description and then the tax payable at the start of the carry-forward section,
    /// so the printed order becomes blank line, tax payable, carry-forward amounts. Index 0 must be
    /// filled before index 1, because inserting at 1 into an empty list throws
    /// ArgumentOutOfRangeException. The section passed in is changed in place and returned.
    /// </summary>
    private IAanslagBiljetSectie CreateBelastingMetOverdraagbareRubrieken(IAanslagBiljetEntryMetPredicateAndAbs belasting,
      IAanslagBiljetSectie aanslagBiljetSectie)
    {
      var belastingEntry = _entryFactory.DescriptionFactory.Create(string.Empty);
      aanslagBiljetSectie.Entries.Insert(0, belastingEntry);
      aanslagBiljetSectie.Entries.Insert(1, belasting);
      return aanslagBiljetSectie;
    }

    /// <summary>
    /// Appends the entries to the target collection in their enumeration order.
    /// </summary>
    private static void Add(ICollection<IAanslagBiljetEntry> target, IEnumerable<IAanslagBiljetEntry> entries)
    {
      double totalResultaat = 0;
      foreach (var entry in entries)
      {
        totalResultaat += entry.Resultaat;
        target.Add(entry);
      }
    }

    /// <summary>
    /// Adds an entry only when the amount differs from zero by more than 0.001, so rounding noise
    /// is dropped. For example, 0.0004 is skipped, while -250 is kept and passed on with its sign.
    /// </summary>
    private void AddIfIngevuld(List<IAanslagBiljetEntry> entries, double bedrag, string textId)
    {
      if (System.Math.Abs(bedrag) > 0.001)
      {
        entries.Add(_entryFactory.PredicateAndAbsFactory.Create(bedrag, textId, false));
      }
    }

    /// <summary>
    /// Collects the amounts carried forward to the next taxable period: dividends received
    /// deduction, innovation income, losses, investment deduction and risk capital deduction. Each
    /// one appears only if AddIfIngevuld finds it non-zero; when all are zero, the section holds
    /// only what CreateBelastingMetOverdraagbareRubrieken inserts later.
    /// </summary>
    private IAanslagBiljetSectie CreateOverdraagbareRubrieken(Aanslagbiljet aanslag)
    {
      var section = new AanslagBiljetSectie();
      var entries = new List<IAanslagBiljetEntry>();
      AddIfIngevuld(entries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.Dbi, "OverdraagbaarDbi");
      AddIfIngevuld(entries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.InnovatieInkomsten, "OverdraagbaarInno");
      AddIfIngevuld(entries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.Verlies, "OverdraagbaarVerlies");
      AddIfIngevuld(entries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.Investeringsaftrek, "OverdraagbaarInvesteringsaftrek");
      AddIfIngevuld(entries, aanslag.OverdraagbaarVolgendBelastbaarTijdperk.AftrekRisicokapitaal, "OverdraagbaarRisicokapitaal");

      // Right-aligns every carry-forward line, matching the tax payable line that Build also sets
      // to IsLeftAlign false.
      foreach (var entry in entries)
      {
        entry.IsLeftAlign = false;
      }

      // The entries are copied into the section only after alignment is set, so every line added
      // to the section already carries that setting.
      Add(section.Entries, entries);
      return section;
    }        
  }
}
