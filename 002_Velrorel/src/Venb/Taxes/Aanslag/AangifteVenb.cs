/*
 * Wraps a return's rubriek collection so tax code can read and write values by taxonomy concept or
 * by raw numeric id. Every enum-based accessor casts the concept to an int and goes through the
 * same `_rubrieken` lookups, so both ways of addressing reach the same storage. The many read-only
 * properties compute their figures on each access from those lookups, mostly by adding a Belgium
 * column and a NoTaxTreaty column. The constructor sets the fields first and then builds two
 * deduction-limit objects that receive this instance.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Venb.Entities.Aangifte;

namespace Velrorel.Venb.Taxes.Aanslag
{
    public class AangifteVenb : IAangifteVenb2019
    {
        /// <summary>
        /// Backing store for every read and write below. Nothing in this class caches a value taken
        /// from it, so each property getter queries it again on every access.
        /// </summary>
        private readonly RubriekCollection _rubrieken;
        /// <summary>
        /// Supplied by the caller. `GetBijlage` only forwards the number to this delegate and adds
        /// no lookup logic of its own.
        /// </summary>
        private readonly Func<BiztaxAangifteNummers, IBijlage> _getBijlage;

        public IBijlage GetBijlage(BiztaxAangifteNummers bijlageNummer)
        {
            return _getBijlage(bijlageNummer);
        }

        /// <summary>
        /// The enum overload only casts and forwards to the int overload, so any change to typed
        /// lookup belongs in the int version.
        /// </summary>
        public Rubriek<T> Get<T>(AangifteVenbTaxonomie concept) where T : IComparable
        {
            return Get<T>((int) concept);
        }

        public Rubriek<T> Get<T>(int rubriekId) where T : IComparable
        {
            return _rubrieken.GetRubriek<T>(rubriekId);
        }

        public Boolean GetBool(AangifteVenbTaxonomie concept)
        {
            return _rubrieken.GetBool((int) concept);
        }

        /// <summary>
        /// `GetMonetary` is the non-generic `double` path used by nearly all computed properties
        /// below. It goes through `_rubrieken.Get` rather than `GetRubriek&lt;T&gt;`.
        /// </summary>
        public Double GetMonetary(AangifteVenbTaxonomie concept)
        {
            return _rubrieken.Get((int) concept);
        }

        public Double GetMonetary(int rubriekId)
        {
            return _rubrieken.Get(rubriekId);
        }

        public void SetMonetary(AangifteVenbTaxonomie concept, Double value)
        {
            _rubrieken.Set((int) concept, value);
        }

        public void Set<T>(AangifteVenbTaxonomie concept, T value) where T : IComparable
        {
            Set((int) concept, value);
        }

        public void Set<T>(int rubriekId, T value) where T : IComparable
        {
            _rubrieken.Set(rubriekId, value);
        }

        /// <summary>
        /// Untyped setter: unlike `Set&lt;T&gt;`, it fetches the `IRubriek` and assigns `Value` as
        /// an object. No `IComparable` constraint applies here, and this method does not check the
        /// value's type.
        /// </summary>
        public void Set(AangifteVenbTaxonomie concept, object value)
        {
            IRubriek rubriek = _rubrieken.GetRubriek((int)concept);
            rubriek.Value = value;
        }

		#region IAangifte

		public DateTime StartdatumBoekjaar { get { return Get<DateTime>(AangifteVenbTaxonomie.StartDate_D).Value; } }

        /// <summary>
        /// This property, `IsHuisvestingsVennootschap` and `AantalKwartalen` use raw rubriek ids
        /// instead of taxonomy members. They go through the same int lookup, so the id must exist
        /// in `_rubrieken` with the requested type.
        /// </summary>
        public bool IsStartendeKmo { get { return Get<bool>(497).Value; } }
        
        public bool VerlaagdTariefKmo { get { return GetBool(AangifteVenbTaxonomie.FirstBracketReducedRate2000_D); } }

        public bool IsHuisvestingsVennootschap { get { return Get<bool>(1753).Value; } }

        public int AantalKwartalen { get { return Get<int>(436).Value; } }

        /// <summary>
        /// End-of-period minus start-of-period reserves. For example, 150000 − 100000 gives 50000,
        /// and the result is negative when reserves fell.
        /// </summary>
        public double BelastbareReserves { get { return GetMonetary(AangifteVenbTaxonomie.TaxableReserves_IEnd) - GetMonetary(AangifteVenbTaxonomie.TaxableReserves_IStart);} }

		/// <summary>
		/// Adds eleven separate rubrieken with plain addition. A concept that is empty contributes
		/// whatever `GetMonetary` returns for it.
		/// </summary>
		public double BeginToestandReservesAanpassingInMeer
		{
			get
			{
				return GetMonetary(AangifteVenbTaxonomie.CapitalGainsShares_D)
					   + GetMonetary(AangifteVenbTaxonomie.CapitalGainsSharesReversalPreviousExemptionsAdjustmentReservesPlus_D)
					   + GetMonetary(AangifteVenbTaxonomie.DefinitiveExemptionTaxShelterAuthorisedAudiovisualWorksAdjustmentReservesPlus_D)
					   + GetMonetary(AangifteVenbTaxonomie.DefinitiveExemptionTaxShelterAuthorisedPerformingArtsAdjustmentReservesPlus_D)
					   + GetMonetary(AangifteVenbTaxonomie.ExemptionRegionalGrantsCapitalSubsidiesInterestSubsidiesAdjustmentReservesPlus_D)
					   + GetMonetary(AangifteVenbTaxonomie.FinalExemptionProfitHomologationReorganizationPlanAmicableSettlement_D)
					   + GetMonetary(AangifteVenbTaxonomie.DefinitiveExemptionInnovationIncomeAdjustmentReservesPlus_D)
					   + GetMonetary(AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D)
					   + GetMonetary(AangifteVenbTaxonomie.FeesCollectedExecutionAgreementInterestDeduction_D)
					   + GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionMinus_D)
					   + GetMonetary(AangifteVenbTaxonomie.OtherAdjustmentsReservesPlus_D);
			}
		}

		public double BeginToestandReservesAanpassingInMin
		{
			get { return GetMonetary(AangifteVenbTaxonomie.IntraGroupTransfer_D) + GetMonetary(AangifteVenbTaxonomie.AdjustmentsReservesMinus_D); }
		}

		public double BelastbareGereserveerdeWinst
		{
            get { return GetMonetary(AangifteVenbTaxonomie.TaxableReservedProfit_D);}
		}

		public double VerworpenUitgaven
		{
			get { return GetMonetary(AangifteVenbTaxonomie.DisallowedExpenses_D);}
		}

	    public double UitgekeerdeDividenden
	    {
            get {return GetMonetary(AangifteVenbTaxonomie.TaxableDividendsPaid_D);}
	    }

	    public double BelastbaarInkomen
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D);}
	    }

	    public double BijVerdragVrijgesteldeWinst
	    {
	        get { return GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D);}
	    }

	    /// <summary>
	    /// From here on most figures add the Belgium and NoTaxTreaty variants of one concept. For
	    /// example, 10000 + 2500 gives 12500. `InvesteringsAftrek` is the exception and reads only
	    /// the Belgium variant.
	    /// </summary>
	    public double NietBelastbareBestanddelen
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D);}
	    }

        public double DbiEnVri
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D);}
	    }

	    public double AftrekOctrooiInkomsten
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D);}
	    }

	    public double AftrekInnovatieInkomsten
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D);}
	    }

	    public double InvesteringsAftrek
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);}
	    }

	    public double AftrekGroepsbijdrage
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D);}
	    }

	    public double TotaalResterendeWinstVoorKorfBeperking
	    {
            get {return GetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_NoTaxTreaty_D);}
	    }

	    public double AftrekRisicokapitaal
	    {
	        get { return GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D); }
	    }

	    public double OvergedragenDbienVri
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);}
	    }

	    public double OvergedragenAftrekInnovatieInkomsten
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);}
	    }

	    public double OvergedragenVorigeVerliezen
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);}
	    }

	    public double OvergedragenAftrekRisicokapitaalOnbeperkt
	    {
	        get { return GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D); }
	    }

	    public double OvergedragenAftrekRisicokapitaalLaatste7Jaar
	    {
            get { return GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);}
	    }


        /// <summary>
        /// Assigned once in `InitKorfAftrekbeperking`. The private setter stops outside code from
        /// replacing the instances.
        /// </summary>
        public KorfAftrekbeperking_Belgisch KorfAftrekbeperkingBelgisch { get; private set; }

        public KorfAftrekbeperking_ZonderVerdrag KorfAftrekbeperkingNietBijVerdrag { get; private set; }

        /// <summary>
        /// Takes the collection from an existing return, while the other constructor accepts a
        /// collection directly. Both constructors assign `_rubrieken` and `_getBijlage` before
        /// `InitKorfAftrekbeperking`, because that method hands out this instance.
        /// </summary>
        public AangifteVenb(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage)
		{
			_rubrieken = aangifte.Rubrieken;
			_getBijlage = getBijlage;
			InitKorfAftrekbeperking();
		}

        public AangifteVenb(RubriekCollection rubrieken, Func<BiztaxAangifteNummers, IBijlage> getBijlage)
		{
			_rubrieken = rubrieken;
			_getBijlage = getBijlage;
			InitKorfAftrekbeperking();
		}

		/// <summary>
		/// Passes this from inside the constructor, so the Korf constructors can already use the
		/// wired lookups. However, `KorfAftrekbeperkingNietBijVerdrag` is still null while the
		/// Belgian object is being built.
		/// </summary>
		private void InitKorfAftrekbeperking()
		{
			KorfAftrekbeperkingBelgisch = new KorfAftrekbeperking_Belgisch(this);
			KorfAftrekbeperkingNietBijVerdrag = new KorfAftrekbeperking_ZonderVerdrag(this);
		}
		#endregion

	}
}
