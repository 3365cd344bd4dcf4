/*
 * Exposes a tax declaration's rubric values as typed, named figures for the assessment classes.
 * Every accessor reads from one RubriekCollection by integer rubric id, and the
 * AangifteBniVenTaxonomie enum is cast to that id. A few properties combine several rubrics, as a
 * difference or a sum, instead of reading one. Attachments are fetched through a delegate supplied
 * by the caller. Both constructors store the collection and the delegate first and then build
 * KorfAftrekbeperking from this instance, so that object can read through the same accessors.
 */
using System;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.BniVen.Taxes.Aanslag
{
	public class AangifteBniVen : IAangifteBniVen
	{
		/// <summary>
		/// Source of every value below, shared with the caller: either taken from
		/// IAangifte.Rubrieken or passed in directly.
		/// </summary>
		private readonly RubriekCollection _rubrieken;
		/// <summary>
		/// Lookup for attachments; GetBijlage forwards the number to it unchanged, so the result
		/// for an unknown number depends on the delegate given.
		/// </summary>
		private readonly Func<BiztaxAangifteNummers, IBijlage> _getBijlage;

		public IBijlage GetBijlage(BiztaxAangifteNummers bijlageNummer)
		{
			return _getBijlage(bijlageNummer);
		}

		/// <summary>
		/// The enum value is the rubric id, so Get&lt;T&gt;(concept) and Get&lt;T&gt;((int)concept)
		/// read the same rubric.
		/// </summary>
		public Rubriek<T> Get<T>(AangifteBniVenTaxonomie concept) where T : IComparable
			=> Get<T>((int) concept);

		public Rubriek<T> Get<T>(int rubriekId) where T : IComparable
			=> _rubrieken.GetRubriek<T>(rubriekId);

		/// <summary>
		/// Booleans and amounts go through the collection's own GetBool and Get readers instead of
		/// the typed Rubriek&lt;T&gt; path.
		/// </summary>
		public bool GetBool(AangifteBniVenTaxonomie concept) => _rubrieken.GetBool((int)concept);
		public double GetMonetary(AangifteBniVenTaxonomie concept) => _rubrieken.Get((int)concept);
		public double GetMonetary(int rubriekId) => _rubrieken.Get(rubriekId);
		/// <summary>
		/// Takes the Value of the typed date rubric rather than going through GetMonetary.
		/// </summary>
		public DateTime StartdatumBoekjaar => Get<DateTime>(AangifteBniVenTaxonomie.StartDate_D).Value;

		/// <summary>
		/// Read by numeric rubric id through typed Get&lt;bool&gt;, unlike VerlaagdTariefKmo, which
		/// uses GetBool. Aanslagbiljet uses this flag to decide whether the increase for
		/// insufficient advance payments applies.
		/// </summary>
		public bool IsStartendeKmo => Get<bool>(497).Value;
		public bool VerlaagdTariefKmo => GetBool(AangifteBniVenTaxonomie.FirstBracketReducedRate2000ForeignCompany_D);
		public int AantalKwartalen => Get < int > (436).Value;
		/// <summary>
		/// Movement of taxable reserves over the period, computed as end minus start. For example,
		/// 150000 at the end and 100000 at the start gives 50000; the result is negative when
		/// reserves fell.
		/// </summary>
		public double BelastbareReserves => GetMonetary(AangifteBniVenTaxonomie.TaxableReserves_IEnd) - GetMonetary(AangifteBniVenTaxonomie.TaxableReserves_IStart);
		/// <summary>
		/// Sum of eleven rubrics, each added with a plus sign.
		/// </summary>
		public double BeginToestandReservesAanpassingInMeer => GetMonetary(AangifteBniVenTaxonomie.CapitalGainsShares_D) + GetMonetary(AangifteBniVenTaxonomie.CapitalGainsSharesReversalPreviousExemptionsAdjustmentReservesPlus_D) + GetMonetary(AangifteBniVenTaxonomie.DefinitiveExemptionTaxShelterAuthorisedAudiovisualWorksAdjustmentReservesPlus_D) + GetMonetary(AangifteBniVenTaxonomie.DefinitiveExemptionTaxShelterAuthorisedPerformingArtsAdjustmentReservesPlus_D) + GetMonetary(AangifteBniVenTaxonomie.ExemptionRegionalGrantsCapitalSubsidiesInterestSubsidiesAdjustmentReservesPlus_D) + GetMonetary(AangifteBniVenTaxonomie.FinalExemptionProfitHomologationReorganizationPlanAmicableSettlement_D) + GetMonetary(AangifteBniVenTaxonomie.DefinitiveExemptionInnovationIncomeAdjustmentReservesPlus_D) + GetMonetary(AangifteBniVenTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D) + GetMonetary(AangifteBniVenTaxonomie.FeesCollectedExecutionAgreementInterestDeduction_D) + GetMonetary(AangifteBniVenTaxonomie.DiamondSystemApplicationCorrectionMinus_D) + GetMonetary(AangifteBniVenTaxonomie.OtherAdjustmentsReservesPlus_D);

		/// <summary>
		/// Counterpart of the sum above, taken from a single rubric.
		/// </summary>
		public double BeginToestandReservesAanpassingInMin => GetMonetary(AangifteBniVenTaxonomie.IntraGroupTransfer_D);

		public double BelastbareGereserveerdeWinst => GetMonetary(AangifteBniVenTaxonomie.TaxableReservedProfit_D);
		public double VerworpenUitgaven => GetMonetary(AangifteBniVenTaxonomie.DisallowedExpenses_D);
		public double BelastbaarInkomen => GetMonetary(AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D);
		public double NietBelastbareBestanddelen => GetMonetary(AangifteBniVenTaxonomie.MiscellaneousExemptionsCITRN_D);
		public double DbiEnVri => GetMonetary(AangifteBniVenTaxonomie.PEExemptIncomeMovableAssetsCITRN_D);
		public double AftrekOctrooiInkomsten => GetMonetary(AangifteBniVenTaxonomie.DeductionPatentsIncomeCITRN_D);
		public double AftrekInnovatieInkomsten => GetMonetary(AangifteBniVenTaxonomie.DeductionInnovationIncomeCITRN_D);
		public double AftrekRisicokapitaal => GetMonetary(AangifteBniVenTaxonomie.AllowanceCorporateEquityCITRN_D);
		public double OvergedragenAftrekDbi => GetMonetary(AangifteBniVenTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_D);
		public double OvergedragenAftrekInnovatieInkomsten => GetMonetary(AangifteBniVenTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_D);
		public double VorigeVerliezen => GetMonetary(AangifteBniVenTaxonomie.CompensatedTaxLossesCITRN_D);
		public double InvesteringsAftrek => GetMonetary(AangifteBniVenTaxonomie.AllowanceInvestmentDeductionCITRN_D);

		public double AftrekGroepsbijdrage => GetMonetary(AangifteBniVenTaxonomie.DeductionIntraGroupTransferCITRN_D);

		public double OvergenomenAftrekRisicokapitaalOnbeperkt => GetMonetary(AangifteBniVenTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D);


		public double OvergenomenAftrekRisicokapitaal7Jaar => GetMonetary(AangifteBniVenTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D);

		public double TotaalResterendeWinstVoorKorfBeperking => GetMonetary(AangifteBniVenTaxonomie.BasketCalculationBasisCITRN_D);
		/// <summary>
		/// Assigned only by InitKorfAftrekbeperking during construction; callers can only read it.
		/// </summary>
		public KorfAftrekbeperking KorfAftrekbeperking { get; private set; }

		/// <summary>
		/// Keeps only the declaration's Rubrieken, so later reads reflect that collection rather
		/// than other parts of IAangifte.
		/// </summary>
		public AangifteBniVen(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage)
		{
			_rubrieken = aangifte.Rubrieken;
			_getBijlage = getBijlage;
			InitKorfAftrekbeperking();
		}

		public AangifteBniVen(RubriekCollection rubrieken, Func<BiztaxAangifteNummers, IBijlage> getBijlage)
		{
			_rubrieken = rubrieken;
			_getBijlage = getBijlage;
			InitKorfAftrekbeperking();
		}

		/// <summary>
		/// Called last in both constructors. KorfAftrekbeperking receives this, so _rubrieken and
		/// _getBijlage must already be assigned when it runs.
		/// </summary>
		private void InitKorfAftrekbeperking()
		{
			KorfAftrekbeperking = new KorfAftrekbeperking(this);
		}
	}
}
