/*
 * Maps numeric codes to XBRL facts that differ only by tax period. Each AddFactMapping call on the
 * XbrlBijlage is chained into AddFixedDimension on the object it returns, which sets
 * d-per:PeriodDimension to one member. As a result, one tax-inc concept recurs under several
 * codes, one code per member. All entries use XbrlPeriod.D and EUR, and AddTo makes the calls in
 * ascending code order.
 */
namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    using Velrorel.Biztax.Services.Xbrl;

    public class Bijlage275AXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            // Codes 2 to 7 give this concept the members TaxPeriod-1 to TaxPeriod-5 and then
            // TaxPeriod-6AndPreviousMember, so code = 1 + period offset; code 4, for example, gets
            // TaxPeriod-3Member.
            bijlage.AddFactMapping(  2, "tax-inc:LiquidationReservePreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-1Member");
            bijlage.AddFactMapping(  3, "tax-inc:LiquidationReservePreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-2Member");
            bijlage.AddFactMapping(  4, "tax-inc:LiquidationReservePreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-3Member");
            bijlage.AddFactMapping(  5, "tax-inc:LiquidationReservePreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-4Member");
            bijlage.AddFactMapping(  6, "tax-inc:LiquidationReservePreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");
            bijlage.AddFactMapping(  7, "tax-inc:LiquidationReservePreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-6AndPreviousMember");
            // Codes 9 and 10 map two distinct concepts that both use TaxPeriod-0Member, the one
            // member that codes 2 to 7 leave out.
            bijlage.AddFactMapping(  9, "tax-inc:LiquidationReserveCurrentTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");
            bijlage.AddFactMapping( 10, "tax-inc:SpecialLiquidationReserveCurrentTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");
            // Codes 18 to 23 repeat the six-member pattern for the compensated concept, with code
            // = 17 + offset, so code 20 takes TaxPeriod-3Member.
            bijlage.AddFactMapping( 18, "tax-inc:LiquidationReserveCompensatedPreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-1Member");
            bijlage.AddFactMapping( 19, "tax-inc:LiquidationReserveCompensatedPreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-2Member");
            bijlage.AddFactMapping( 20, "tax-inc:LiquidationReserveCompensatedPreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-3Member");
            bijlage.AddFactMapping( 21, "tax-inc:LiquidationReserveCompensatedPreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-4Member");
            bijlage.AddFactMapping( 22, "tax-inc:LiquidationReserveCompensatedPreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");
            bijlage.AddFactMapping( 23, "tax-inc:LiquidationReserveCompensatedPreviousTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-6AndPreviousMember");
            // Codes 26 to 31 repeat the pattern again for the repayable withholding tax concept,
            // with code = 25 + offset, ending with 31 on TaxPeriod-6AndPreviousMember.
            bijlage.AddFactMapping( 26, "tax-inc:LiquidationReserveLiableRepayableWithholdingTax", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-1Member");
            bijlage.AddFactMapping( 27, "tax-inc:LiquidationReserveLiableRepayableWithholdingTax", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-2Member");
            bijlage.AddFactMapping( 28, "tax-inc:LiquidationReserveLiableRepayableWithholdingTax", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-3Member");
            bijlage.AddFactMapping( 29, "tax-inc:LiquidationReserveLiableRepayableWithholdingTax", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-4Member");
            bijlage.AddFactMapping( 30, "tax-inc:LiquidationReserveLiableRepayableWithholdingTax", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");
            bijlage.AddFactMapping( 31, "tax-inc:LiquidationReserveLiableRepayableWithholdingTax", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-6AndPreviousMember");
            // The carry-over concept has seven codes rather than six because it also starts at
            // TaxPeriod-0Member. Code 33 takes offset 0, and 34 to 39 take offsets 1 to 5 and then
            // 6AndPrevious, so code = 33 + offset.
            bijlage.AddFactMapping( 33, "tax-inc:LiquidationReserveCarryOverNextTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");
            bijlage.AddFactMapping( 34, "tax-inc:LiquidationReserveCarryOverNextTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-1Member");
            bijlage.AddFactMapping( 35, "tax-inc:LiquidationReserveCarryOverNextTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-2Member");
            bijlage.AddFactMapping( 36, "tax-inc:LiquidationReserveCarryOverNextTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-3Member");
            bijlage.AddFactMapping( 37, "tax-inc:LiquidationReserveCarryOverNextTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-4Member");
            bijlage.AddFactMapping( 38, "tax-inc:LiquidationReserveCarryOverNextTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");
            // Numbers that fall between these sequences, such as 8, 11 to 17, 24, 25 and 32, get
            // no AddFactMapping call here.
            bijlage.AddFactMapping( 39, "tax-inc:LiquidationReserveCarryOverNextTaxPeriod", XbrlPeriod.D, "EUR").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-6AndPreviousMember");
        }
    }
}
