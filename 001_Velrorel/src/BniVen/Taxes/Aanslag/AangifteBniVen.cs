/*
 * Presents one tax return as typed accessors over a RubriekCollection, so assessment calculations
 * can read values by taxonomy concept instead of by raw id. Concept accessors cast the enum to int
 * and forward to the same id-based collection lookups. The derived properties either return one
 * monetary value or combine several. Both constructors store the collection and an annex lookup
 * delegate, then build a KorfAftrekbeperking from this instance, which is why the fields are
 * assigned first.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using System;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    /// <summary>
    /// Implements both the unqualified IAangifteBniVen and Velrorel.BniVen.Taxes.IAangifteBniVen;
    /// the separate-assessment classes in this folder take the latter.
    /// </summary>
    public class AangifteBniVen : IAangifteBniVen, Velrorel.BniVen.Taxes.IAangifteBniVen
    {
        /// <summary>
        /// Source of every value this class returns; it is set only in the constructors.
        /// </summary>
        private readonly RubriekCollection _rubrieken;
        /// <summary>
        /// Resolves an annex by its Biztax number; GetBijlage calls it on every request and keeps
        /// no copy of the result.
        /// </summary>
        private readonly Func<BiztaxAangifteNummers, IBijlage> _getBijlage;

        public IBijlage GetBijlage(BiztaxAangifteNummers bijlageNummer)
        {
            return _getBijlage(bijlageNummer);
        }

        /// <summary>
        /// Casts the concept to its int value and reuses the id overload, so both overloads end in
        /// RubriekCollection.GetRubriek&lt;T&gt;.
        /// </summary>
        public Rubriek<T> Get<T>(AangifteBniVenTaxonomie concept) where T : IComparable
        {
            return Get<T>((int)concept);
        }

        public Rubriek<T> Get<T>(int rubriekId) where T : IComparable
        {
            return _rubrieken.GetRubriek<T>(rubriekId);
        }

        public bool GetBool(AangifteBniVenTaxonomie concept)
        {
            return _rubrieken.GetBool((int)concept);
        }

        /// <summary>
        /// Monetary reads go through RubriekCollection.Get and return a plain double, unlike
        /// Get&lt;T&gt;, which returns the Rubriek wrapper.
        /// </summary>
        public double GetMonetary(AangifteBniVenTaxonomie concept)
        {
            return _rubrieken.Get((int)concept);
        }

        public double GetMonetary(int rubriekId)
        {
            return _rubrieken.Get(rubriekId);
        }

        /// <summary>
        /// Read by raw rubriek id rather than by taxonomy concept. Aanslagbiljet negates this flag
        /// for HasVermeerderingOnvoldoendeVoorafbetalingen and also passes it to the global
        /// prepayment increase.
        /// </summary>
        public bool IsStartendeKmo { get { return Get<bool>(497).Value; } }

        public bool VerlaagdTariefKmo { get { return GetBool(AangifteBniVenTaxonomie.FirstBracketReducedRate2000ForeignCompany_D); } }

        /// <summary>
        /// Integer rubriek read by raw id through Get&lt;int&gt;, returning its Value.
        /// </summary>
        public int AantalKwartalen { get { return Get<int>(436).Value; } }

        /// <summary>
        /// Movement over the period, end balance minus start balance: an end of 150000 and a start
        /// of 100000 give 50000, and a falling balance gives a negative result.
        /// </summary>
        public double BelastbareReserves
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.TaxableReserves_IEnd)
                     - GetMonetary(AangifteBniVenTaxonomie.TaxableReserves_IStart);
            }
        }

        /// <summary>
        /// Sums eleven adjustment concepts, each added as stored and none subtracted, so the sign
        /// of each stored value decides its effect on the total.
        /// </summary>
        public double BeginToestandReservesAanpassingInMeer
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.CapitalGainsShares_D)
                   + GetMonetary(AangifteBniVenTaxonomie.CapitalGainsSharesReversalPreviousExemptionsAdjustmentReservesPlus_D)
                   + GetMonetary(AangifteBniVenTaxonomie.DefinitiveExemptionTaxShelterAuthorisedAudiovisualWorksAdjustmentReservesPlus_D)
                   + GetMonetary(AangifteBniVenTaxonomie.DefinitiveExemptionTaxShelterAuthorisedPerformingArtsAdjustmentReservesPlus_D)
                   + GetMonetary(AangifteBniVenTaxonomie.ExemptionRegionalGrantsCapitalSubsidiesInterestSubsidiesAdjustmentReservesPlus_D)
                   + GetMonetary(AangifteBniVenTaxonomie.FinalExemptionProfitHomologationReorganizationPlanAmicableSettlement_D)
                   + GetMonetary(AangifteBniVenTaxonomie.DefinitiveExemptionInnovationIncomeAdjustmentReservesPlus_D)
                   + GetMonetary(AangifteBniVenTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D)
                   + GetMonetary(AangifteBniVenTaxonomie.FeesCollectedExecutionAgreementInterestDeduction_D)
                   + GetMonetary(AangifteBniVenTaxonomie.DiamondSystemApplicationCorrectionMinus_D)
                   + GetMonetary(AangifteBniVenTaxonomie.OtherAdjustmentsReservesPlus_D);
            }
        }

        /// <summary>
        /// Consists of a single concept, the intra-group transfer amount.
        /// </summary>
        public double BeginToestandReservesAanpassingInMin
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.IntraGroupTransfer_D);
            }
        }

        /// <summary>
        /// From here down, each property maps one concept to a named value with no further
        /// calculation.
        /// </summary>
        public double BelastbareGereserveerdeWinst
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.TaxableReservedProfit_D);
            }
        }

        public double VerworpenUitgaven
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.DisallowedExpenses_D);
            }
        }

        public double BelastbaarInkomen
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D);
            }
        }

        public double NietBelastbareBestanddelen
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.MiscellaneousExemptionsCITRN_D);
            }
        }

        public double DbiEnVri
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.PEExemptIncomeMovableAssetsCITRN_D);
            }
        }

        public double AftrekOctrooiInkomsten
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.DeductionPatentsIncomeCITRN_D);
            }
        }
        public double AftrekInnovatieInkomsten
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.DeductionInnovationIncomeCITRN_D);
            }
        }

        public double AftrekRisicokapitaal
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.AllowanceCorporateEquityCITRN_D);
            }
        }

        public double OvergedragenAftrekDbi
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_D);
            }
        }

        public double OvergedragenAftrekInnovatieInkomsten
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_D);
            }
        }

        public double VorigeVerliezen
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.CompensatedTaxLossesCITRN_D);
            }
        }

        public double InvesteringsAftrek
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.AllowanceInvestmentDeductionCITRN_D);
            }
        }

        public double AftrekGroepsbijdrage
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.DeductionIntraGroupTransferCITRN_D);
            }
        }

        public double OvergenomenAftrekRisicokapitaalOnbeperkt
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D);
            }
        }

        public double OvergenomenAftrekRisicokapitaal7Jaar
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D);
            }
        }

        public double TotaalResterendeWinstVoorKorfBeperking
        {
            get
            {
                return GetMonetary(AangifteBniVenTaxonomie.BasketCalculationBasisCITRN_D);
            }
        }

        /// <summary>
        /// Set once, by InitKorfAftrekbeperking during construction; the private setter keeps
        /// outside code from replacing it.
        /// </summary>
        public KorfAftrekbeperking KorfAftrekbeperking { get; private set; }

        /// <summary>
        /// Reads aangifte.Rubrieken immediately, so a null aangifte throws here.
        /// </summary>
        public AangifteBniVen(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage)
        {
            _rubrieken = aangifte.Rubrieken;
            _getBijlage = getBijlage;
            // Runs last so that KorfAftrekbeperking, which receives this instance, sees both
            // fields already set.
            InitKorfAftrekbeperking();
        }

        /// <summary>
        /// For callers that hold a RubriekCollection without an IAangifte; the setup order is the
        /// same.
        /// </summary>
        public AangifteBniVen(RubriekCollection rubrieken, Func<BiztaxAangifteNummers, IBijlage> getBijlage)
        {
            _rubrieken = rubrieken;
            _getBijlage = getBijlage;
            InitKorfAftrekbeperking();
        }

        private void InitKorfAftrekbeperking()
        {
            // Hands this out from inside the constructor, so the object is only as complete as the
            // assignments made before this call.
            KorfAftrekbeperking = new KorfAftrekbeperking(this);
        }
    }
}
