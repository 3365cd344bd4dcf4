using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    /// <summary>
    /// Maps withholding tax deposit dates. There are six tables, 110 to 115, one per section of the
    /// annex.
    /// </summary>
    public class Bijlage2765AXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        { 
            // 033001 - I - inkomsten roerende goederen
            bijlage.AddTable(110);
            // Every table below follows the same layout. Field 1 is a free description that tells
            // the rows apart, and field 2 is the deposit date, which has no unit.
            bijlage.GetTable(110).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");
            bijlage.GetTable(110).AddFactMapping(2,"tax-inc:DateDepositWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares", XbrlPeriod.D, "", "");

            // 033002 - II - buitenlandse niet-roerende inkomsten
            bijlage.AddTable(111);
            // All six tables reuse the same typed dimension. What separates the sections is the
            // different concept mapped on field 2.
            bijlage.GetTable(111).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");
            bijlage.GetTable(111).AddFactMapping(2, "tax-inc:DateDepositWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate", XbrlPeriod.D, "", "");

            // 033003 - III - diverse inkomsten van roerende goederen
            bijlage.AddTable(112);
            bijlage.GetTable(112).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");
            bijlage.GetTable(112).AddFactMapping(2, "tax-inc:DateDepositWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats", XbrlPeriod.D, "", "");

            // 033004 - IV - diverse roerende inkomsten
            bijlage.AddTable(113);
            bijlage.GetTable(113).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");
            bijlage.GetTable(113).AddFactMapping(2, "tax-inc:DateDepositWithholdingTaxMiscellaneousIncome", XbrlPeriod.D, "", "");

            // 033005 - V - bedragen in aanmerking genomen voor de tegemoetkoming in 15 % van de enkelvoudige roerende voorheffing
            bijlage.AddTable(114);
            bijlage.GetTable(114).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");
            bijlage.GetTable(114).AddFactMapping(2, "tax-inc:DateDepositWithholdingTaxDividendsPaid", XbrlPeriod.D, "", "");

            // 033006 - VI - bedragen in aanmerking genomen voor de tegemoetkoming in de buitenlandse roerende voorheffing
            bijlage.AddTable(115);
            bijlage.GetTable(115).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");
            bijlage.GetTable(115).AddFactMapping(2, "tax-inc:DateDepositWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty", XbrlPeriod.D, "", "");
        }
    }
}
