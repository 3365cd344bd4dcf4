/*
 * Registers the XBRL mappings for a COVID-19 reserve bijlage on the XbrlBijlage passed to AddTo.
 * These are one dimensional table, 210, whose rows are keyed by a typed dimension, plus a flat
 * list of bijlage-level fact mappings for the exemption, reintegration and result amounts. Every
 * fact uses XbrlPeriod.D and the "EUR" unit.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275COVXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        { 
            // Table 210 is added first so that the GetTable(210) calls below have a table to
            // attach the dimension and the fact to.
            bijlage.AddTable(210);

            // Key 1 of table 210 supplies the typed dimension value that tells one
            // reserve-movement row from another, and key 2 holds that row's amount.
            bijlage.GetTable(210).AddDimensionMapping(1, "d-ty:DetailTaxableReservesMovementCOVID19TypedDimension");

            bijlage.GetTable(210).AddFactMapping(2,  "tax-inc:TaxableReserveMovementCOVID19", XbrlPeriod.D, "EUR", "");
          
                                                              
			bijlage.AddFactMapping(4,  "tax-inc:ExemptionClaimedCOVID19", XbrlPeriod.D, "EUR", "");

			bijlage.AddFactMapping(5,  "tax-inc:ReintegratedReserveCOVID19", XbrlPeriod.D, "EUR", "");
			bijlage.AddFactMapping(7710,  "tax-inc:LimitResultTaxablePeriodCOVID19", XbrlPeriod.D, "EUR", "");
                                                   
			bijlage.AddFactMapping(7701,  "tax-inc:ResultTaxablePeriodBeforeExemptReserveConstitutionCOVID19", XbrlPeriod.D, "EUR", "");

			// PE movebla assets
			bijlage.AddFactMapping(7702,  "tax-inc:PEExemptIncomeMovableAssetsCOVID19ExemptionClaimed", XbrlPeriod.D, "EUR", "");

			// patents					  
			bijlage.AddFactMapping(7703,  "tax-inc:DeductionPatentsIncomeCOVID19ExemptionClaimed", XbrlPeriod.D, "EUR", "");

			bijlage.AddFactMapping(7704,  "tax-inc:DeductionInnovationIncomeCOVID19ExemptionClaimed", XbrlPeriod.D, "EUR", "");

			bijlage.AddFactMapping(7730,  "tax-inc:ExemptedReserveStrengtheningSolvencyEquityCOVID19", XbrlPeriod.D, "EUR", "");
			// The same concept, TaxableReserveMovementCOVID19, is also mapped in table 210 under
			// key 2; here it is registered at bijlage level under key 10, outside any table.
			bijlage.AddFactMapping(10, "tax-inc:TaxableReserveMovementCOVID19", XbrlPeriod.D, "EUR", ""); 
			bijlage.AddFactMapping(7720, "tax-inc:CorrectedResultTaxablePeriodCOVID19", XbrlPeriod.D, "EUR", "");

			// result
			bijlage.AddFactMapping(7711,  "tax-inc:ResultTaxablePeriodCOVID19", XbrlPeriod.D, "EUR", "");

			// PE movebla assets
			bijlage.AddFactMapping(7712,  "tax-inc:PEExemptIncomeMovableAssetsCOVID19ReintegratedReserve", XbrlPeriod.D, "EUR", "");

			// patents
			bijlage.AddFactMapping(7713,  "tax-inc:DeductionPatentsIncomeCOVID19ReintegratedReserve", XbrlPeriod.D, "EUR", "");

			bijlage.AddFactMapping(7714,  "tax-inc:DeductionInnovationIncomeCOVID19ReintegratedReserve", XbrlPeriod.D, "EUR", "");
			bijlage.AddFactMapping(7735,  "tax-inc:ReintegratedReserveStrengtheningSolvencyEquityCOVID19", XbrlPeriod.D, "EUR", ""); 
																												  
			bijlage.AddFactMapping(7740,  "tax-inc:TaxLossBeforeExemptReserveReintegratedTaxableReserve", XbrlPeriod.D, "EUR", ""); 		
        }
    }
}
