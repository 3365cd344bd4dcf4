/*
 * Fills a caller-supplied XbrlBijlage with every XBRL mapping for one appendix, in a single AddTo
 * call. Four numbered tables come first. In each, numbered columns map to dimensions or to fact
 * concepts, plus one period member that is fixed rather than read from a column. Tables 65 and 66
 * differ only in that period member, and so do tables 69 and 70. The rest are fact mappings on the
 * bijlage itself, keyed by number, and most of them are narrowed by a wage member and a time unit
 * member chained onto the value AddFactMapping returns. The class keeps no state of its own; every
 * mapping lands in the bijlage passed in.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    /// <summary>
    /// The class has no fields, so the mappings depend only on the bijlage argument. Calling AddTo
    /// on two different bijlage objects gives both the same tables and facts.
    /// </summary>
    public class Bijlage276TXbrlTable : IBijlageXbrlMapping
    {
        /// <summary>
        /// Adds mappings in a fixed order: tables 65, 66, 69 and 70, then facts without dimensions,
        /// then all-wage facts, then low-wage facts. Within each table block, AddTable runs before
        /// any GetTable call with the same number, so every lookup refers to a table registered a
        /// few lines earlier. Keep that order when adding a new table.
        /// </summary>
        public void AddTo(XbrlBijlage bijlage)
        {
            // In table 65, columns 1 to 5 are mapped as dimensions and columns 6 to 16 as facts,
            // and every fact uses XbrlPeriod.D. The first argument of each call is the column
            // number, so a new column needs a number not yet used in this table.
            bijlage.AddTable(65); // A1, A2
            // The d-ty prefix marks columns 4 and 5 as typed dimensions. Under the XBRL Dimensions
            // standard, a typed dimension takes a free value rather than a member from a fixed
            // list, which suits a name and a national number that vary per row.
            bijlage.GetTable(65).AddDimensionMapping(4, "d-ty:NameTypedDimension"); // qrsQ0015 ExpressionValue
            bijlage.GetTable(65).AddDimensionMapping(5, "d-ty:NationalNumberTypedDimension"); // qrsQ0016 ExpressionValue
            // The period is never taken from a column. Every row of table 65 is given
            // PeriodDimension with CalendarYear-1Member, and that single member is what separates
            // it from table 66.
            bijlage.GetTable(65).AddFixedDimensionMapping("d-per:PeriodDimension", "d-per:CalendarYear-1Member");
            // Columns 3, 2 and 1 supply the time unit, employment status and employment regime.
            // Together with columns 4 and 5, each row therefore carries five dimensions from its
            // data plus the fixed period.
            bijlage.GetTable(65).AddDimensionMapping(3, "d-tu:TimeUnitDimension"); // qrsQ0014 ExpressionValue
            bijlage.GetTable(65).AddDimensionMapping(2, "d-empstat:EmploymentStatusDimension"); // qrsQ0013 ExpressionValue
            bijlage.GetTable(65).AddDimensionMapping(1, "d-empreg:EmploymentRegimeDimension"); // qrsQ0012 ExpressionValue
            // Counts of days and hours use the unit U-Pure and money amounts use EUR. For example,
            // column 6 is a U-Pure count and column 8, GrossIncome, is in EUR. The last argument
            // is an empty string on every fact mapping in this file.
            bijlage.GetTable(65).AddFactMapping(6, "tax-inc:LabourRegulationNumberDays", XbrlPeriod.D, "U-Pure", ""); // qrsQ0019 ExpressionValue
            bijlage.GetTable(65).AddFactMapping(7, "tax-inc:LabourRegulationNumberDaysYear", XbrlPeriod.D, "U-Pure", ""); // qrsQ0020 ExpressionValue
            bijlage.GetTable(65).AddFactMapping(8, "tax-inc:GrossIncome", XbrlPeriod.D, "EUR", ""); // qrsQ0021 ExpressionValue
            bijlage.GetTable(65).AddFactMapping(9, "tax-inc:WorkingDaysAllPersonnel", XbrlPeriod.D, "U-Pure", ""); // qrsQ0022 ExpressionValue
            bijlage.GetTable(65).AddFactMapping(10, "tax-inc:WorkingDaysPaid", XbrlPeriod.D, "U-Pure", ""); // qrsQ0023 ExpressionValue
            bijlage.GetTable(65).AddFactMapping(11, "tax-inc:HolidaysWorkers", XbrlPeriod.D, "U-Pure", ""); // qrsQ0024 ExpressionValue
            bijlage.GetTable(65).AddFactMapping(12, "tax-inc:CorrectionsWorkingDays", XbrlPeriod.D, "U-Pure", ""); // qrsQ0025 ExpressionValue
            bijlage.GetTable(65).AddFactMapping(13, "tax-inc:PaidHoursQuarter", XbrlPeriod.D, "U-Pure", ""); // qrsQ0026 ExpressionValue
            // Columns 14 and 15 are average pay amounts in EUR, and column 16 is a low-wage day
            // count in U-Pure. Column 16 is the highest column number any table here uses.
            bijlage.GetTable(65).AddFactMapping(14, "tax-inc:AverageDayPay", XbrlPeriod.D, "EUR", "");
            bijlage.GetTable(65).AddFactMapping(15, "tax-inc:AverageHourPay", XbrlPeriod.D, "EUR", "");
            bijlage.GetTable(65).AddFactMapping(16, "tax-inc:WorkingDaysLowWages", XbrlPeriod.D, "U-Pure", "");

            // Table 66 repeats table 65 column for column, with the same dimensions, concepts,
            // units and column numbers. A change to one block has to be copied to the other to
            // keep the two tables matching.
            bijlage.AddTable(66); // B1,B2
            bijlage.GetTable(66).AddDimensionMapping(4, "d-ty:NameTypedDimension"); // qrsQ0015 ExpressionValue
            bijlage.GetTable(66).AddDimensionMapping(5, "d-ty:NationalNumberTypedDimension"); // qrsQ0016 ExpressionValue
            // This is the one line that differs from table 65. The period is fixed to
            // CalendarYear-2Member, so a fact here with the same concept and row dimensions as one
            // in table 65 is still kept apart by its period.
            bijlage.GetTable(66).AddFixedDimensionMapping("d-per:PeriodDimension", "d-per:CalendarYear-2Member");
            bijlage.GetTable(66).AddDimensionMapping(3, "d-tu:TimeUnitDimension"); // qrsQ0014 ExpressionValue
            bijlage.GetTable(66).AddDimensionMapping(2, "d-empstat:EmploymentStatusDimension"); // qrsQ0013 ExpressionValue
            bijlage.GetTable(66).AddDimensionMapping(1, "d-empreg:EmploymentRegimeDimension"); // qrsQ0012 ExpressionValue
            // Columns 6 to 16 map to the same concepts as in table 65, so the same concept is
            // reported once per period member. For example, GrossIncome is column 8 in both
            // tables, for year -1 in one and year -2 in the other.
            bijlage.GetTable(66).AddFactMapping(6, "tax-inc:LabourRegulationNumberDays", XbrlPeriod.D, "U-Pure", ""); // qrsQ0019 ExpressionValue
            bijlage.GetTable(66).AddFactMapping(7, "tax-inc:LabourRegulationNumberDaysYear", XbrlPeriod.D, "U-Pure", ""); // qrsQ0020 ExpressionValue
            bijlage.GetTable(66).AddFactMapping(8, "tax-inc:GrossIncome", XbrlPeriod.D, "EUR", ""); // qrsQ0021 ExpressionValue
            bijlage.GetTable(66).AddFactMapping(9, "tax-inc:WorkingDaysAllPersonnel", XbrlPeriod.D, "U-Pure", ""); // qrsQ0022 ExpressionValue
            bijlage.GetTable(66).AddFactMapping(10, "tax-inc:WorkingDaysPaid", XbrlPeriod.D, "U-Pure", ""); // qrsQ0023 ExpressionValue
            bijlage.GetTable(66).AddFactMapping(11, "tax-inc:HolidaysWorkers", XbrlPeriod.D, "U-Pure", ""); // qrsQ0024 ExpressionValue
            bijlage.GetTable(66).AddFactMapping(12, "tax-inc:CorrectionsWorkingDays", XbrlPeriod.D, "U-Pure", ""); // qrsQ0025 ExpressionValue
            bijlage.GetTable(66).AddFactMapping(13, "tax-inc:PaidHoursQuarter", XbrlPeriod.D, "U-Pure", ""); // qrsQ0026 ExpressionValue
            bijlage.GetTable(66).AddFactMapping(14, "tax-inc:AverageDayPay", XbrlPeriod.D, "EUR", "");
            bijlage.GetTable(66).AddFactMapping(15, "tax-inc:AverageHourPay", XbrlPeriod.D, "EUR", "");
            bijlage.GetTable(66).AddFactMapping(16, "tax-inc:WorkingDaysLowWages", XbrlPeriod.D, "U-Pure", "");

            // Table 69 uses the same five dimension columns and the same CalendarYear-1 period as
            // table 65, but it has only four fact columns, numbered 6 to 9.
            bijlage.AddTable(69); // E1
            bijlage.GetTable(69).AddDimensionMapping(4, "d-ty:NameTypedDimension"); // qrsQ0015 ExpressionValue
            bijlage.GetTable(69).AddDimensionMapping(5, "d-ty:NationalNumberTypedDimension"); // qrsQ0016 ExpressionValue
            bijlage.GetTable(69).AddFixedDimensionMapping("d-per:PeriodDimension", "d-per:CalendarYear-1Member");
            bijlage.GetTable(69).AddDimensionMapping(3, "d-tu:TimeUnitDimension"); // qrsQ0014 ExpressionValue
            bijlage.GetTable(69).AddDimensionMapping(2, "d-empstat:EmploymentStatusDimension"); // qrsQ0013 ExpressionValue
            bijlage.GetTable(69).AddDimensionMapping(1, "d-empreg:EmploymentRegimeDimension"); // qrsQ0012 ExpressionValue
            // All four facts in this table pass an empty unit string instead of U-Pure or EUR.
            // Column 6 here maps to a different concept than column 6 of table 65, because column
            // numbers only have meaning inside their own table.
            bijlage.GetTable(69).AddFactMapping(6, "tax-inc:EquivalentWholeDayWorkingDaysPartTimePersonnelPerformedAccordingNSSOQuarterlyDeclaration", XbrlPeriod.D, "", ""); // qrsQ0019 ExpressionValue
            bijlage.GetTable(69).AddFactMapping(7, "tax-inc:BankHolidaysIncludedDaysPaidWorkingDaysAllPersonnel", XbrlPeriod.D, "", ""); // qrsQ0020 ExpressionValue
            bijlage.GetTable(69).AddFactMapping(8, "tax-inc:BankHolidaysIncludedCorrectionsWorkingDaysAllPersonnel", XbrlPeriod.D, "", ""); // qrsQ0021 ExpressionValue
            // Column 9 is the last fact column of this table, so the highest column number used
            // here is 9, against 16 in tables 65 and 66.
            bijlage.GetTable(69).AddFactMapping(9, "tax-inc:CorrectionWorkingDaysPersonnelDetail", XbrlPeriod.D, "", ""); // qrsQ0022 ExpressionValue

            // Table 70 is table 69 with the period fixed to CalendarYear-2Member. The dimension
            // columns, fact columns, concepts and empty units are the same.
            bijlage.AddTable(70); // E2
            bijlage.GetTable(70).AddDimensionMapping(4, "d-ty:NameTypedDimension"); // qrsQ0015 ExpressionValue
            bijlage.GetTable(70).AddDimensionMapping(5, "d-ty:NationalNumberTypedDimension"); // qrsQ0016 ExpressionValue
            // As with tables 65 and 66, this period member is the only line that differs from
            // table 69. Edits to one of these two blocks should be mirrored in the other.
            bijlage.GetTable(70).AddFixedDimensionMapping("d-per:PeriodDimension", "d-per:CalendarYear-2Member");
            bijlage.GetTable(70).AddDimensionMapping(3, "d-tu:TimeUnitDimension"); // qrsQ0014 ExpressionValue
            bijlage.GetTable(70).AddDimensionMapping(2, "d-empstat:EmploymentStatusDimension"); // qrsQ0013 ExpressionValue
            bijlage.GetTable(70).AddDimensionMapping(1, "d-empreg:EmploymentRegimeDimension"); // qrsQ0012 ExpressionValue
            // The fact columns 6 to 9 repeat table 69 exactly, including the empty unit string. A
            // fact in the two tables is told apart only by the year -1 or year -2 period member.
            bijlage.GetTable(70).AddFactMapping(6, "tax-inc:EquivalentWholeDayWorkingDaysPartTimePersonnelPerformedAccordingNSSOQuarterlyDeclaration", XbrlPeriod.D, "", ""); // qrsQ0019 ExpressionValue
            bijlage.GetTable(70).AddFactMapping(7, "tax-inc:BankHolidaysIncludedDaysPaidWorkingDaysAllPersonnel", XbrlPeriod.D, "", ""); // qrsQ0020 ExpressionValue
            bijlage.GetTable(70).AddFactMapping(8, "tax-inc:BankHolidaysIncludedCorrectionsWorkingDaysAllPersonnel", XbrlPeriod.D, "", ""); // qrsQ0021 ExpressionValue
            bijlage.GetTable(70).AddFactMapping(9, "tax-inc:CorrectionWorkingDaysPersonnelDetail", XbrlPeriod.D, "", ""); // qrsQ0022 ExpressionValue

            // hidden fields without table
            bijlage.AddFactMapping(1001, "tax-inc:MovementAllPersonnelCalendarYear-1", XbrlPeriod.D, "U-Pure", ""); // qrsQ0270 ExpressionValue
            // These facts are added to the bijlage and not to a table, and they get no fixed
            // dimensions. Each id therefore stands for exactly one concept. The ids form two runs:
            // 1001 to 1003 are U-Pure counts, and 1004 is the first of the EUR amounts.
            bijlage.AddFactMapping(1002, "tax-inc:IncreasePersonnelLowWageCalendarYear-1", XbrlPeriod.D, "U-Pure", ""); // qrsQ0271 ExpressionValue
            bijlage.AddFactMapping(1003, "tax-inc:EmployeesEligibleExemptionAdditionalPersonnel", XbrlPeriod.D, "U-Pure", ""); // qrsQ0274 ExpressionValue
            bijlage.AddFactMapping(1004, "tax-inc:ExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", ""); // qrsQ0275 ExpressionValue
            // Ids 2002 to 2004 are all EUR amounts with period D and no dimensions, mapped the
            // same way as 1001 to 1004.
            bijlage.AddFactMapping(2002, "tax-inc:BasicTaxableReversalPreviousExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", ""); // qrsQ0284 ExpressionValue
            bijlage.AddFactMapping(2003, "tax-inc:ExemptionAdditionalPersonnelPreviousAssessmentYear", XbrlPeriod.D, "EUR", ""); // qrsQ0285 ExpressionValue
            bijlage.AddFactMapping(2004, "tax-inc:ReversalPreviousExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", ""); // qrsQ0286 ExpressionValue

            // From here on, each AddFactMapping call returns a value on which two
            // AddFixedDimension calls are chained, pairing the fact with a wage member and a time
            // unit member. Id 1 maps WorkingDaysCalendarYear-1 for all wages and a one-day week.
            // These small ids are passed to the bijlage, not to a table, even though the same
            // numbers also serve as table column numbers above.
            bijlage.AddFactMapping(1, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            // In every six-id group in this method, the last digit of the id picks the week
            // length. Here 2 gives TwoDayWeekMember; likewise 5 gives FiveDayWeekMember and 6
            // gives SixDayWeekMember.
            bijlage.AddFactMapping(2, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(3, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            // Ids 1 to 6 share one concept, so only their fixed dimensions keep them apart.
            // Dropping either chained call would leave several ids describing the same concept
            // with the same remaining dimensions.
            bijlage.AddFactMapping(4, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(5, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(6, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 11 to 16 repeat the six week lengths for
            // LabourRegulationNumberDaysCalendarYear-1, still with AllWageMember. The tens digit
            // selects the concept within a year and wage group: 0 for working days, 1 for labour
            // regulation days and 2 for average personnel.
            bijlage.AddFactMapping(11, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(12, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(13, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(14, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            // For example, id 15 combines LabourRegulationNumberDaysCalendarYear-1 with
            // AllWageMember and FiveDayWeekMember. Its last digit 5 picks the week length and its
            // tens digit 1 picks the concept.
            bijlage.AddFactMapping(15, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(16, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 21 to 26 map the average personnel concept for calendar year -1, one id per week
            // length; id 23, for instance, is the three-day week. This concept name is longer, so
            // the arguments wrap onto a second line, but the call shape is the same.
            bijlage.AddFactMapping(21, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(22, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(23, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(24, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(25, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(26, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 31 to 56 repeat the three groups of ids 1 to 26 for calendar year -2, so each id
            // is its year -1 counterpart plus 30: 34 matches 4, 45 matches 15 and 56 matches 26.
            // Unlike tables 65 to 70, the year here is part of the concept name rather than a
            // fixed PeriodDimension member.
            bijlage.AddFactMapping(31, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(32, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(33, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(34, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(35, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(36, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 41 to 46 carry LabourRegulationNumberDaysCalendarYear-2 for one-day to six-day
            // weeks. Each mirrors ids 11 to 16, with the year -2 concept in place of year -1.
            bijlage.AddFactMapping(41, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(42, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(43, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(44, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(45, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(46, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 51 to 56 complete the year -2 all-wage block with the average personnel concept.
            // Id 51 is the one-day week and id 56 the six-day week.
            bijlage.AddFactMapping(51, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(52, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(53, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(54, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(55, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(56, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:AllWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 60 and 61 are overall averages for all personnel with no fixed dimensions at
            // all, one for calendar year -1 and one for year -2. Each is a single U-Pure value
            // rather than one value per week length.
            bijlage.AddFactMapping(60, "tax-inc:OverallAverageNumberOfAllPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "");
            bijlage.AddFactMapping(61, "tax-inc:OverallAverageNumberOfAllPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "");

            // low wages

            bijlage.AddFactMapping(101, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            // Every low-wage id from 101 to 156 equals its all-wage counterpart plus 100, with the
            // same concept and week length but LowWageMember in place of AllWageMember. For
            // example, 102 matches 2 and 145 matches 45.
            bijlage.AddFactMapping(102, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(103, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(104, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(105, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(106, "tax-inc:WorkingDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 111 to 116 map labour regulation days for calendar year -1 with LowWageMember,
            // one id per week length from one to six days.
            bijlage.AddFactMapping(111, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(112, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(113, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(114, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(115, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(116, "tax-inc:LabourRegulationNumberDaysCalendarYear-1", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 121 to 126 are the low-wage version of ids 21 to 26. The concept and the time
            // unit members are the same, and only the wage member changes.
            bijlage.AddFactMapping(121, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(122, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(123, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(124, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(125, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(126, "tax-inc:AverageNumberOfPersonnelCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 131 to 136 start the low-wage year -2 block. They mirror ids 31 to 36, so 131 is
            // the one-day week and 136 the six-day week.
            bijlage.AddFactMapping(131, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(132, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(133, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(134, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(135, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(136, "tax-inc:WorkingDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 141 to 146 map LabourRegulationNumberDaysCalendarYear-2 with LowWageMember. Id
            // 144, for instance, pairs that concept with FourDayWeekMember.
            bijlage.AddFactMapping(141, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(142, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(143, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(144, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(145, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(146, "tax-inc:LabourRegulationNumberDaysCalendarYear-2", XbrlPeriod.D, "U-Pure", "")
                .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 151 to 156 end the six-id groups. They are the low-wage form of ids 51 to 56,
            // with the same concept and the wage member switched to LowWageMember.
            bijlage.AddFactMapping(151, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:OneDayWeekMember");
            bijlage.AddFactMapping(152, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:TwoDayWeekMember");
            bijlage.AddFactMapping(153, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:ThreeDayWeekMember");
            bijlage.AddFactMapping(154, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FourDayWeekMember");
            bijlage.AddFactMapping(155, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:FiveDayWeekMember");
            bijlage.AddFactMapping(156, "tax-inc:AverageNumberOfPersonnelCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "")
                    .AddFixedDimension("d-wa:WageDimension", "d-wa:LowWageMember")
                    .AddFixedDimension("d-tu:TimeUnitDimension", "d-tu:SixDayWeekMember");

            // Ids 160 and 161 do not follow the plus-100 rule in full. They use their own low-wage
            // concept names, not the concepts of 60 and 61, and they carry no wage dimension, so
            // the low-wage split lives in the concept name rather than in a LowWageMember.
            bijlage.AddFactMapping(160, "tax-inc:OverallAverageNumberOfPersonnelLowWagesCalendarYear-1LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "");
            // Id 161 is the year -2 counterpart of 160 and the last mapping AddTo adds. Any new
            // mapping should keep the id and tens-digit scheme used above.
            bijlage.AddFactMapping(161, "tax-inc:OverallAverageNumberOfPersonnelLowWagesCalendarYear-2LabourRegulationNumberDays",
                    XbrlPeriod.D, "U-Pure", "");

        }
    }
}
