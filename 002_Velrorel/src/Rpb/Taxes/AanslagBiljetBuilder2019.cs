/*
 * Builds a three-chapter assessment notice from an Aanslagbiljet: an ordinary-regime chapter, a
 * chapter of six separately taxed sections, and a result chapter. Build runs one lazy generator
 * per section and passes each through AddIfIngevuld, which keeps the entries only when
 * ContainsData reports data and otherwise substitutes an empty list. Every entry comes from a
 * factory in the shared AanslagBiljetEntryFactories. Most amount lines go through
 * CreateFromBelastbaar, which forwards a taxable item's gross amount, rate and net amount.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Rpb.Taxes.Aanslag;

namespace Velrorel.Rpb.Taxes
{
	public class AanslagBiljetBuilder2019
	{
		/// <summary>
		/// The only state the builder holds, set once in the constructor and read by every Create
		/// helper, so one instance can build several notices.
		/// </summary>
		private readonly AanslagBiljetEntryFactories _entryFactories;

		public AanslagBiljetBuilder2019(AanslagBiljetEntryFactories entryFactories)
		{
			_entryFactories = entryFactories;
		}

		/// <summary>
		/// ToList runs the generator exactly once, so the entries checked by ContainsData are the
		/// same instances that are returned. A section judged empty becomes a new empty list rather
		/// than null, so the Entries properties assigned in Build are never null.
		/// </summary>
		private List<IAanslagBiljetEntry> AddIfIngevuld(IEnumerable<IAanslagBiljetEntry> entries)
        {
			var entryList = entries.ToList();
			return entryList.ContainsData() ? entryList : new List<IAanslagBiljetEntry>();
        }

		public IAanslagBiljet Build(AangifteRpb aangifteRpb, Aanslagbiljet aanslag)
		{
			// The sections are computed up front in a fixed order, and that order is the order of
			// the Secties in the notice. Deel2, Deel4 and Crisisbijdrage yield nothing at all when
			// their condition is false, so they arrive at AddIfIngevuld already empty.
			var belastbaarGewoonStelsel              = AddIfIngevuld( CreateBelastbaarGewoonStelsel(aanslag.BelastbaarGewoonStelsel) );
			var afzonderlijkBelastbaarDeel1          = AddIfIngevuld( CreateAfzonderlijkBelastbaarDeel1                  (aanslag.AfzonderlijkBelastbaar) );
			var afzonderlijkBelastbaarDeel2          = AddIfIngevuld( CreateAfzonderlijkBelastbaarDeel2                  (aanslag.AfzonderlijkBelastbaar) );
			var afzonderlijkBelastbaarDeel3          = AddIfIngevuld( CreateAfzonderlijkBelastbaarDeel3                  (aanslag.AfzonderlijkBelastbaar) );
			var afzonderlijkBelastbaarDeel4          = AddIfIngevuld( CreateAfzonderlijkBelastbaarDeel4                  (aanslag.AfzonderlijkBelastbaar) );
			var afzonderlijkBelastbaarCrisisbijdrage = AddIfIngevuld( CreateAfzonderlijkBelastbaarCrisisbijdrage         (aanslag.AfzonderlijkBelastbaar) );
			var afzonderlijkBelastbaarVermeerdering  = AddIfIngevuld( CreateAfzonderlijkBelastbaarVermeerdering          (aanslag) );
			// The result entry bypasses AddIfIngevuld, so the result chapter always contains
			// exactly one entry.
			var resultaat                            =                CreateResultaat(aanslag);

			return new AanslagBiljetRpb
				   {
					   Chapters = new List<IAanslagBiljetChapter>
								  {
									  new AanslagBiljetChapter
									  {
										  Description = "BelastbaarGewoonStelsel",
										  Secties = new List<IAanslagBiljetSectie>
													{
														new AanslagBiljetSectie
														{
															Entries = belastbaarGewoonStelsel
														}
													}
									  },
									  new AanslagBiljetChapter
									  {
										  Description = "AfzonderlijkBelastbaar",
										  Secties = new List<IAanslagBiljetSectie>
													{
														new AanslagBiljetSectie
														{
															// All six sections are always added, even when their
															// entry list is empty; emptiness is expressed by an
															// empty Entries list, not by leaving the section
															// out.
															Entries = afzonderlijkBelastbaarDeel1
														},
														new AanslagBiljetSectie
														{
															Entries = afzonderlijkBelastbaarDeel2
														},
														new AanslagBiljetSectie
														{
															Entries = afzonderlijkBelastbaarDeel3
														},
														new AanslagBiljetSectie
														{
															Entries = afzonderlijkBelastbaarDeel4
														},
														new AanslagBiljetSectie
														{
															Entries = afzonderlijkBelastbaarCrisisbijdrage
														},
														new AanslagBiljetSectie
														{
															Entries = afzonderlijkBelastbaarVermeerdering
														}
													}
									  },
									  new AanslagBiljetChapter
									  {
										  IsResultaatChapter = true,
										  Secties = new List<IAanslagBiljetSectie>
													{
														new AanslagBiljetSectie
														{
															Entries =  new List<IAanslagBiljetEntry> {resultaat}
														}
											  }
									  }
								  }
				   };
		}

		private IAanslagBiljetEntry CreateResultaat(Aanslagbiljet aanslag)
		{
			// The signed BelastingTeBetalen amount is handed to the factory together with two
			// description ids, one for an amount to pay and one for a refund, plus true. Choosing
			// between them is left to the factory.
			var entry = _entryFactories.PredicateAndAbsFactory.Create(aanslag.BelastingTeBetalen, "BelastingTeBetalen", "BelastingTerugTeKrijgen", true);
			// ShowIfZero is set so the result line still shows when the balance is exactly zero.
			entry.ShowIfZero = true;
			return entry;
		}

		/// <summary>
		/// Six fixed lines followed by a spacer, emitted whatever the amounts are; whether the
		/// whole section survives depends only on AddIfIngevuld.
		/// </summary>
		private IEnumerable<IAanslagBiljetEntry> CreateAfzonderlijkBelastbaarDeel1(AfzonderlijkBelastbaar afz)
		{
			yield return CreateFromBelastbaar(afz.MeerwaardenOpBelangrijkeDeelnemingen, "MeerwaardenOpBelangrijkeDeelnemingen");
			yield return CreateFromBelastbaar(afz.OnroerendeInkomsten                 , "OnroerendeInkomsten");
			yield return CreateFromBelastbaar(afz.PensioenBijdrage                    , "PensioenBijdrage");
			yield return CreateFromBelastbaar(afz.FiscaleVoordelenOfVaa               , "FiscaleVoordelenOfVoordelenAlleAard");
			yield return CreateFromBelastbaar(afz.AutokostenGedeelteVaa               , "AutokostenTenBelopeGedeelteVAA");
			yield return CreateFromBelastbaar(afz.Mobiliteitsvergoeding               , "Mobiliteitsvergoeding");
			yield return CreateEmptyLine();
		}

		private IEnumerable<IAanslagBiljetEntry> CreateAfzonderlijkBelastbaarDeel2(AfzonderlijkBelastbaar afz)
		{
			// When the flag is false the iterator ends without yielding anything, so the section
			// contains no header and no amount lines.
			if (afz.HasMeerwaardenOngebouwdeOG)
			{
				yield return _entryFactories.DescriptionFactory.Create("MeerwaardenOpOngebouwdeOnroerendeGoederen", false, true);
				yield return CreateFromBelastbaar(afz.MeerwaardenOngebouwdeOG3300, "BelastbaarTegen33pct");
				yield return CreateFromBelastbaar(afz.MeerwaardenOngebouwdeOG1650, "BelastbaarTegen16pct");
				yield break;
			}
		}

		private IEnumerable<IAanslagBiljetEntry> CreateAfzonderlijkBelastbaarDeel3(AfzonderlijkBelastbaar afz)
		{
			yield return CreateFromBelastbaar(afz.MeerwaardenGebouwdeOG, "MeerwaardenOpGebouwdeOnroerendeGoederen");
		}

		private IEnumerable<IAanslagBiljetEntry> CreateAfzonderlijkBelastbaarDeel4(AfzonderlijkBelastbaar afz)
		{
			// The same pattern as Deel2: a header line, then four amount lines, all gated on one
			// flag.
			if (afz.HasNietVerantwoordeKostenOfFinancieleVoordelenOfVaa)
			{
				yield return _entryFactories.DescriptionFactory.Create("NietVerantwoordeKostenOfFinancieleVoordelenOfVaa", false, true);
				yield return CreateFromBelastbaar(afz.NietVerantwoordeKostenOfVaa50, "NietVerantwoordeKostenOfVaa50");
				yield return CreateFromBelastbaar(afz.NietVerantwoordeKostenOfVaa100, "NietVerantwoordeKostenOfVaa100");
				yield return CreateFromBelastbaar(afz.FinancieleVoordelenOfVaa50, "FinancieleVoordelenOfVaa50");
				yield return CreateFromBelastbaar(afz.FinancieleVoordelenOfVaa100, "FinancieleVoordelenOfVaa100");
				yield break;
			}
		}

		private IEnumerable<IAanslagBiljetEntry> CreateAfzonderlijkBelastbaarCrisisbijdrage(AfzonderlijkBelastbaar afz)
		{
			// The block is emitted only for a strictly positive total; a zero or negative total
			// yields nothing. When it is emitted, the sequence is a spacer, a header, thirteen
			// per-item lines mirroring the earlier sections, and a closing total.
			if (afz.TotaalCrisisbijdrage > 0)
			{
				yield return CreateEmptyLine();
				yield return _entryFactories.DescriptionFactory.Create("CrisisbijdrageOpBijzStelsel", false, true);

				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpMeerwaardenOpBelangrijkeDeelnemingen, "MeerwaardenOpBelangrijkeDeelnemingen");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpOnroerendeInkomsten, "OnroerendeInkomsten");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpPensioenBijdrage, "PensioenBijdrage");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpFiscaleVoordelenOfVaa, "FiscaleVoordelenOfVoordelenAlleAard");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpAutokostenGedeelteVaa, "AutokostenTenBelopeGedeelteVAA");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpMobiliteitsvergoeding, "Mobiliteitsvergoeding");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpMeerwaardenOngebouwdeOG3300, "BelastbaarTegen33pct");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpMeerwaardenOngebouwdeOG1650, "BelastbaarTegen16pct");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpMeerwaardenGebouwdeOG, "MeerwaardenOpGebouwdeOnroerendeGoederen");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpNietVerantwoordeKostenOfVaa50, "NietVerantwoordeKostenOfVaa50");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpNietVerantwoordeKostenOfVaa100, "NietVerantwoordeKostenOfVaa100");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpFinancieleVoordelenOfVaa50, "FinancieleVoordelenOfVaa50");
				yield return CreateFromBelastbaar(afz.CrisisbijdrageOpFinancieleVoordelenOfVaa100, "FinancieleVoordelenOfVaa100");
				// The total carries an empty description id and isTotaal true. It is taken from
				// TotaalCrisisbijdrage as given, not summed from the thirteen lines above.
				yield return _entryFactories.AanslagBiljetEntryFactory.Create(afz.TotaalCrisisbijdrage, string.Empty, true);
				yield break;
			}
		}

		private IEnumerable<IAanslagBiljetEntry> CreateAfzonderlijkBelastbaarVermeerdering(Aanslagbiljet aanslagbiljet)
		{
			// This section takes the whole Aanslagbiljet because its amount sits on
			// VermeerderingOnvoldoendeVoorafbetalingen rather than on AfzonderlijkBelastbaar. It
			// always yields a single, non-total entry.
			var voorafbetalingen = aanslagbiljet.VermeerderingOnvoldoendeVoorafbetalingen;
			yield return _entryFactories.AanslagBiljetEntryFactory.Create
			(
				voorafbetalingen.TeBetalenVermeerdering,
				"VerhogingOntoereikendeVoorafbetalingen",
				isTotaal: false
			);
		}

		private IEnumerable<IAanslagBiljetEntry> CreateBelastbaarGewoonStelsel(BelastbaarGewoonStelsel gewoonStelsel)
		{
			yield return CreateFromBelastbaar(gewoonStelsel.DividendenIntercommunales, "DividendenVanIntercommunales");
			yield return CreateFromBelastbaar(gewoonStelsel.CrisisbijdrageOpDividendenIntercommunales, "CrisisBijdrageOpDividendenVanIntercommunales");
			yield return CreateEmptyLine();
			// Prepayments are negated so they read as a deduction. For example, Voorafbetalingen
			// 500 becomes an entry of -500, while zero or negative values produce no line.
			if (gewoonStelsel.Voorafbetalingen > 0) yield return _entryFactories.AanslagBiljetEntryFactory.Create(-gewoonStelsel.Voorafbetalingen, "Voorafbetalingen", false);
			// The closing total uses gewoonStelsel.Totaal as supplied, not the sum of the lines
			// above it.
			yield return _entryFactories.AanslagBiljetEntryFactory.Create(gewoonStelsel.Totaal, string.Empty, isTotaal: true);
		}

		private IAanslagBiljetEntryBasisTarief CreateFromBelastbaar
		(
			Biztax.Aanslag.Belastbaar belastbaar,
			string rubriekId
		)
		{
			// The rate is scaled by 100 before it is passed on, so a Tarief of 0.25 reaches the
			// factory as 25. Bruto and Netto are passed through unchanged.
			return _entryFactories.BasisTariefFactory.Create
			(
				basis: belastbaar.Bruto,
				tarief: belastbaar.Tarief * 100,
				resultaat: belastbaar.Netto,
				descriptionId: rubriekId
			);
		}

		private IAanslagBiljetEntryDescription CreateEmptyLine()
		{
			// A spacer is a description entry with an empty id. ShowIfZero is set on it, as on the
			// result entry, so the spacer is marked for display even though it has no amount.
			var entry = _entryFactories.DescriptionFactory.Create(string.Empty);
			entry.ShowIfZero = true;
			return entry;
		}
	}
}
