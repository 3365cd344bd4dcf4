/*
 * Declares four editable tables and a large set of numbered rubrics for one section of a
 * declaration, and keeps derived values and error state current through event handlers. The
 * constructor declares every column and rubric first, then wires the calculations, and only then
 * hooks rubric 1004, because each handler looks rubrics up by number and needs them to exist. New
 * rows in the first two tables get per-row handlers. These derive a day total, a daily or hourly
 * wage and a low-wage day count, then set a row error from a validation method. Rubric-level
 * handlers compute a capped count, zero-safe quotients and sums of six quotients per group. Every
 * table list change, and every change to rubric 1004, calls Commit, which pushes an error flag and
 * rubric 1004 into HoofdAangifte.
 */
using System;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
  /// <summary>
  /// Subclass of Bijlage whose tables and rubrics live in base-class collections reached through
  /// AddTable and Rubrieken; this class only declares them and connects them with handlers.
  /// </summary>
  public class Bijlage276T : Bijlage
  {

    /// <summary>
    /// Each table property is assigned once, in InitDeclarations, and cannot be replaced from
    /// outside the class.
    /// </summary>
    public AangifteTable<Bijlage276TDataTable1RowEntry> Table1 { get; private set; }
    public AangifteTable<Bijlage276TDataTable2RowEntry> Table2 { get; private set; }
    public AangifteTable<Bijlage276TDataTable5RowEntry> Table5 { get; private set; }
    public AangifteTable<Bijlage276TDataTable6RowEntry> Table6 { get; private set; }

    /// <summary>
    /// The base constructor receives the declaration and this section's number before any table or
    /// rubric is declared here.
    /// </summary>
    public Bijlage276T(IAangifteMetConstraints aangifte)
      : base(aangifte, Velrorel.Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte276T)
    {
      // Declarations must come first: InitCalculations subscribes to the tables and registers
      // handlers against rubric numbers that only exist after InitDeclarations has run.
      InitDeclarations();
      InitCalculations();
      // Subscribed last, once Rubriek1004 resolves to a declared rubric; every recalculation of
      // 1004 then reaches the main declaration through Commit.
      Rubriek1004.OnValueChanged += (sender, args) => Commit();
    }

    /// <summary>
    /// Declares the four tables and all rubrics with their defaults and restrictions; the rubrics
    /// set to InputEnabled = false are exactly the ones InitCalculations fills.
    /// </summary>
    private void InitDeclarations()
    {

      // Tabel 1
      Table1 = AddTable<Bijlage276TDataTable1RowEntry>(65);
      // Columns 1 to 3 default to the string form of a dimension member, columns 4 and 5 start
      // empty, and the rest start at 0 under integer, monetary or decimal restrictions.
      Table1.RowTemplate.Add(1, EmploymentRegimeDimension.FullTimeMember.ToString(), AangifteRestrictions.String, true);
      Table1.RowTemplate.Add(2, EmploymentStatusDimension.EmployeeMember.ToString(), AangifteRestrictions.String, true);
      Table1.RowTemplate.Add(3, TimeUnitDimension.Quarter1Member.ToString(), AangifteRestrictions.String, true);
      Table1.RowTemplate.Add(4, "", AangifteRestrictions.Name, true);
      Table1.RowTemplate.Add(5, "", AangifteRestrictions.NationalNumber, true);
      Table1.RowTemplate.Add(6, 0, AangifteRestrictions.IntegerMin1Max6, true);
      Table1.RowTemplate.Add(7, 0, AangifteRestrictions.Integer, true);
      Table1.RowTemplate.Add(8, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
      // In this table only columns 9, 14 and 15 are added with false as the last argument, and
      // those are the three columns the row handlers compute.
      Table1.RowTemplate.Add(9, 0d, AangifteRestrictions.NonNegativeMonetary14D2, false);
      Table1.RowTemplate.Add(10, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Table1.RowTemplate.Add(11, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Table1.RowTemplate.Add(12, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Table1.RowTemplate.Add(13, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Table1.RowTemplate.Add(14, 0d, AangifteRestrictions.NonNegativeMonetary14D2, false);
      Table1.RowTemplate.Add(15, 0d, AangifteRestrictions.NonNegativeMonetary14D2, false);
      Table1.RowTemplate.Add(16, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);

      // The combination of columns 1 to 5 is declared unique; none of the numeric columns takes
      // part in it.
      Table1.SetUniqueColumnIds(1, 2, 3, 4, 5);

      // Tabel 2
      Table2 = AddTable<Bijlage276TDataTable2RowEntry>(66);
      // Table 2 repeats Table 1's column ids, defaults, restrictions and unique columns one for
      // one.
      Table2.RowTemplate.Add(1, EmploymentRegimeDimension.FullTimeMember.ToString(), AangifteRestrictions.String, true);
      Table2.RowTemplate.Add(2, EmploymentStatusDimension.EmployeeMember.ToString(), AangifteRestrictions.String, true);
      Table2.RowTemplate.Add(3, TimeUnitDimension.Quarter1Member.ToString(), AangifteRestrictions.String, true);
      Table2.RowTemplate.Add(4, "", AangifteRestrictions.Name, true);
      Table2.RowTemplate.Add(5, "", AangifteRestrictions.NationalNumber, true);
      Table2.RowTemplate.Add(6, 0, AangifteRestrictions.IntegerMin1Max6, true);
      Table2.RowTemplate.Add(7, 0, AangifteRestrictions.Integer, true);
      Table2.RowTemplate.Add(8, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
      Table2.RowTemplate.Add(9, 0d, AangifteRestrictions.NonNegativeMonetary14D2, false);
      Table2.RowTemplate.Add(10, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Table2.RowTemplate.Add(11, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Table2.RowTemplate.Add(12, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Table2.RowTemplate.Add(13, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Table2.RowTemplate.Add(14, 0d, AangifteRestrictions.NonNegativeMonetary14D2, false);
      Table2.RowTemplate.Add(15, 0d, AangifteRestrictions.NonNegativeMonetary14D2, false);
      Table2.RowTemplate.Add(16, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);

      Table2.SetUniqueColumnIds(1, 2, 3, 4, 5);

      // Tabel 1-2
      Rubrieken.Add(1001, 0, AangifteRestrictions.Integer, true);
      // 1001 and 1002 get an int default of 0 rather than 0d, which is why their accessors cast to
      // Rubriek<Int32> while all others cast to Rubriek<Double>.
      Rubrieken.Add(1002, 0, AangifteRestrictions.Integer, true);
      Rubrieken.Add(1003, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
      Rubrieken.Add(1004, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
      // 1003, 1004 and 2004 are closed to input because handlers in InitCalculations derive them.
      Rubrieken[1003].InputEnabled = false;
      Rubrieken[1004].InputEnabled = false;
      Rubrieken.Add(2002, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
      Rubrieken.Add(2003, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
      Rubrieken.Add(2004, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
      Rubrieken[2004].InputEnabled = false;

      // Tabel 5
      Table5 = AddTable<Bijlage276TDataTable5RowEntry>(69);
      // Tables 5 and 6 share the five unique columns of Tables 1 and 2, but every other column is
      // a plain string, and the column ids go from 6 straight to 8.
      Table5.RowTemplate.Add(1, EmploymentRegimeDimension.FullTimeMember.ToString(), AangifteRestrictions.String, true);
      Table5.RowTemplate.Add(2, EmploymentStatusDimension.EmployeeMember.ToString(), AangifteRestrictions.String, true);
      Table5.RowTemplate.Add(3, TimeUnitDimension.Quarter1Member.ToString(), AangifteRestrictions.String, true);
      Table5.RowTemplate.Add(4, "", AangifteRestrictions.Name, true);
      Table5.RowTemplate.Add(5, "", AangifteRestrictions.NationalNumber, true);
      Table5.RowTemplate.Add(6, "", AangifteRestrictions.String, true);
      Table5.RowTemplate.Add(8, "", AangifteRestrictions.String, true);
      Table5.RowTemplate.Add(9, "", AangifteRestrictions.String, true);

      Table5.SetUniqueColumnIds(1, 2, 3, 4, 5);

      // Tabel 6
      Table6 = AddTable<Bijlage276TDataTable6RowEntry>(70);
      Table6.RowTemplate.Add(1, EmploymentRegimeDimension.FullTimeMember.ToString(), AangifteRestrictions.String, true);
      Table6.RowTemplate.Add(2, EmploymentStatusDimension.EmployeeMember.ToString(), AangifteRestrictions.String, true);
      Table6.RowTemplate.Add(3, TimeUnitDimension.Quarter1Member.ToString(), AangifteRestrictions.String, true);
      Table6.RowTemplate.Add(4, "", AangifteRestrictions.Name, true);
      Table6.RowTemplate.Add(5, "", AangifteRestrictions.NationalNumber, true);
      Table6.RowTemplate.Add(6, "", AangifteRestrictions.String, true);
      Table6.RowTemplate.Add(8, "", AangifteRestrictions.String, true);
      Table6.RowTemplate.Add(9, "", AangifteRestrictions.String, true);

      Table6.SetUniqueColumnIds(1, 2, 3, 4, 5);

      // Inputs and results of the first two groups: 1–6 divided by 11–16 give 21–26, summed into
      // 60; 31–36 divided by 41–46 give 51–56, summed into 61.
      Rubrieken.Add(1, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(2, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(3, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(4, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(5, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(6, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(11, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(12, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(13, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(14, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(15, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(16, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(21, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(22, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(23, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(24, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(25, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(26, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(31, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(32, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(33, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(34, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(35, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(36, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(41, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(42, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(43, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(44, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(45, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(46, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(51, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(52, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(53, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(54, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(55, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(56, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(60, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(61, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      // Only the quotient and total rubrics are locked; dividends and divisors stay editable.
      Rubrieken[21].InputEnabled = false;
      Rubrieken[22].InputEnabled = false;
      Rubrieken[23].InputEnabled = false;
      Rubrieken[24].InputEnabled = false;
      Rubrieken[25].InputEnabled = false;
      Rubrieken[26].InputEnabled = false;
      Rubrieken[51].InputEnabled = false;
      Rubrieken[52].InputEnabled = false;
      Rubrieken[53].InputEnabled = false;
      Rubrieken[54].InputEnabled = false;
      Rubrieken[55].InputEnabled = false;
      Rubrieken[56].InputEnabled = false;
      Rubrieken[60].InputEnabled = false;
      Rubrieken[61].InputEnabled = false;

      // The same layout shifted by 100: 101–106 over 111–116 give 121–126 and total 160; 131–136
      // over 141–146 give 151–156 and total 161.
      Rubrieken.Add(101, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(102, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(103, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(104, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(105, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(106, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(111, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(112, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(113, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(114, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(115, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(116, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(121, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(122, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(123, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(124, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(125, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(126, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(131, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(132, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(133, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(134, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(135, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(136, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(141, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(142, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(143, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(144, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(145, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(146, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(151, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(152, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(153, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(154, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(155, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(156, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(160, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      Rubrieken.Add(161, 0d, AangifteRestrictions.NonNegativeDecimal6D2, true);
      // Locks the computed quotients and totals of the shifted groups, mirroring the locks on
      // 21–26, 51–56, 60 and 61.
      Rubrieken[121].InputEnabled = false;
      Rubrieken[122].InputEnabled = false;
      Rubrieken[123].InputEnabled = false;
      Rubrieken[124].InputEnabled = false;
      Rubrieken[125].InputEnabled = false;
      Rubrieken[126].InputEnabled = false;
      Rubrieken[151].InputEnabled = false;
      Rubrieken[152].InputEnabled = false;
      Rubrieken[153].InputEnabled = false;
      Rubrieken[154].InputEnabled = false;
      Rubrieken[155].InputEnabled = false;
      Rubrieken[156].InputEnabled = false;
      Rubrieken[160].InputEnabled = false;
      Rubrieken[161].InputEnabled = false;
    }

    /// <summary>
    /// Hooks the table list events and registers rubric handlers; each registration names, after
    /// the lambda, the rubric numbers whose changes it listens to.
    /// </summary>
    private void InitCalculations()
    {
      // Captured once and passed to every registration in this method.
      RubriekUnhooker unhook = RubriekUnhooker;

      // Tabel 1
      Table1.Rows.AddingNew += Table1_AddingNew;
      // Per-row handlers are attached when a row is created, in Table1_AddingNew; list changes
      // refresh the error state and commit.
      Table1.Rows.ListChanged += Table1_ListChanged;

      // Table 2
      Table2.Rows.AddingNew += Table2_AddingNew;
      Table2.Rows.ListChanged += Table2_ListChanged;

      // tabel 1-2 totalen
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubrieken.Set(1003, Rubrieken.GetInt(1001) > 0 ? Math.Min(Rubrieken.GetInt(1001), Rubrieken.GetInt(1002)) : 0d), 1001, 1002);
      // The handler above sets 1003 to the smaller of 1001 and 1002, but only when 1001 is
      // positive: 5 and 3 give 3, 0 and 3 give 0. This one scales 1003 by ExemptionAllPersonnel.
      // Because it listens to 1003, an edit to 1001 or 1002 flows through 1003 into 1004, and from
      // there into Commit through the constructor's hook.
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubrieken.Set(1004, Rubrieken.Get(1003) * BiztaxAangifteParameters.ExemptionAllPersonnel), 1003);
      // 2004 is the smaller of 2002 and 2003, so 1200.50 and 900 give 900. Unlike 1003 there is no
      // positivity guard, and Commit does not forward this value.
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubrieken.Set(2004, Math.Min(Rubrieken.Get(2002), Rubrieken.Get(2003))), 2002, 2003);

      // Tabel 5 -  6
      Table5.Rows.AddingNew += Table5_AddingNew;
      // Rows of Tables 5 and 6 need only creation and list-change handling; no per-row
      // calculations are attached.
      Table5.Rows.ListChanged += Table5_ListChanged;
      Table6.Rows.AddingNew += Table6_AddingNew;
      Table6.Rows.ListChanged += Table6_ListChanged;

      // totalen aanwervingsbonus
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek21.Value = Divide(Rubriek1.Value, Rubriek11.Value), 1, 11);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek22.Value = Divide(Rubriek2.Value, Rubriek12.Value), 2, 12);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek23.Value = Divide(Rubriek3.Value, Rubriek13.Value), 3, 13);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek24.Value = Divide(Rubriek4.Value, Rubriek14.Value), 4, 14);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek25.Value = Divide(Rubriek5.Value, Rubriek15.Value), 5, 15);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek26.Value = Divide(Rubriek6.Value, Rubriek16.Value), 6, 16);
      // The total listens to all six quotients, so editing rubric 1 updates 21 and then 60.
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek60.Value = Rubriek21.Value + Rubriek22.Value + Rubriek23.Value + Rubriek24.Value + Rubriek25.Value + Rubriek26.Value, 21, 22, 23, 24, 25, 26);

      // totalen opleidingsbonus
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek51.Value = Divide(Rubriek31.Value, Rubriek41.Value), 31, 41);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek52.Value = Divide(Rubriek32.Value, Rubriek42.Value), 32, 42);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek53.Value = Divide(Rubriek33.Value, Rubriek43.Value), 33, 43);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek54.Value = Divide(Rubriek34.Value, Rubriek44.Value), 34, 44);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek55.Value = Divide(Rubriek35.Value, Rubriek45.Value), 35, 45);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek56.Value = Divide(Rubriek36.Value, Rubriek46.Value), 36, 46);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek61.Value = Rubriek51.Value + Rubriek52.Value + Rubriek53.Value + Rubriek54.Value + Rubriek55.Value + Rubriek56.Value, 51, 52, 53, 54, 55, 56);

      // totalen wederindiensttreding
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek121.Value = Divide(Rubriek101.Value, Rubriek111.Value), 101, 111);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek122.Value = Divide(Rubriek102.Value, Rubriek112.Value), 102, 112);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek123.Value = Divide(Rubriek103.Value, Rubriek113.Value), 103, 113);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek124.Value = Divide(Rubriek104.Value, Rubriek114.Value), 104, 114);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek125.Value = Divide(Rubriek105.Value, Rubriek115.Value), 105, 115);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek126.Value = Divide(Rubriek106.Value, Rubriek116.Value), 106, 116);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek160.Value = Rubriek121.Value + Rubriek122.Value + Rubriek123.Value + Rubriek124.Value + Rubriek125.Value + Rubriek126.Value, 121, 122, 123, 124, 125, 126);
      // totalen anciënniteitsbonus
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek151.Value = Divide(Rubriek131.Value, Rubriek141.Value), 131, 141);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek152.Value = Divide(Rubriek132.Value, Rubriek142.Value), 132, 142);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek153.Value = Divide(Rubriek133.Value, Rubriek143.Value), 133, 143);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek154.Value = Divide(Rubriek134.Value, Rubriek144.Value), 134, 144);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek155.Value = Divide(Rubriek135.Value, Rubriek145.Value), 135, 145);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek156.Value = Divide(Rubriek136.Value, Rubriek146.Value), 136, 146);
      Rubrieken.RegisterEventHandler(unhook, true, (a, b) => Rubriek161.Value = Rubriek151.Value + Rubriek152.Value + Rubriek153.Value + Rubriek154.Value + Rubriek155.Value + Rubriek156.Value, 151, 152, 153, 154, 155, 156);
    }

    /// <summary>
    /// RefreshError runs before Commit, whose error flag is taken from GetError; any change
    /// reported by Table 2's row list triggers both.
    /// </summary>
    void Table2_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs listChangedEventArgs)
    {
      RefreshError();
      Commit();
    }

    /// <summary>
    /// Same refresh-then-commit sequence for changes to Table 1's rows.
    /// </summary>
    void Table1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs listChangedEventArgs)
    {
      RefreshError();
      Commit();
    }


    /// <summary>
    /// Division used by every quotient rubric. Double division by zero yields infinity or NaN
    /// rather than an exception, and the guard keeps those values out of the rubrics.
    /// </summary>
    private double Divide(double number, double divisor)
    {
      // Only an exact 0 is caught; a tiny divisor still divides, so 5 over 0.001 gives 5000.
      if (divisor == 0) return 0;
      return number / divisor;
    }

    /// <summary>
    /// Builds each new Table 1 row and attaches its calculation and validation handlers to that
    /// row's own rubric collection, so they act on that row alone.
    /// </summary>
    private void Table1_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
    {
      RubriekUnhooker unhook = RubriekUnhooker;

      // The row is passed through AddErrorNotifications before any handler is attached to it.
      Bijlage276TDataTable1RowEntry row = AddErrorNotifications(Table1.CreateRow());
      RubriekCollection rubr = row.Rubrieken;
      // Setting NewObject makes the binding list add this prepared row instead of constructing one
      // itself.
      e.NewObject = row;

      // Column 9 is recomputed when column 10, 11 or 12 changes, as BezoldigdeDagen plus
      // VakantiedagenArbeiders minus Correcties, floored at 0: 60 + 5 − 70 = −5 is stored as 0,
      // while 60 + 5 − 3 stores 62.
      rubr.RegisterEventHandler(unhook, true, (sender2, args) => rubr.Set(9, Math.Max(0, row.BezoldigdeDagen + row.VakantiedagenArbeiders - row.Correcties)), 10, 11, 12);
      // Column 14 is Brutoloon divided by BezoldigdeDagen for full-time rows with more than zero
      // days, and 0 otherwise, so the division never sees zero days: 6500 over 65 days gives 100.
      // It listens to columns 1, 8 and 10.
      rubr.RegisterEventHandler(unhook, true, (sender2, args) => rubr.Set(14, (row.BezoldigdeDagen > 0 && row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember) ? row.Brutoloon / row.BezoldigdeDagen : 0), 1, 8, 10);
      // Column 15 is the hourly counterpart: Brutoloon divided by BezoldigdeUrenPerKwartaal for
      // part-time rows with more than one hour, else 0. For example, 3000 over 200 hours gives 15.
      rubr.RegisterEventHandler(unhook, true, (sender2, args) => rubr.Set(15, (row.BezoldigdeUrenPerKwartaal > 1 && row.Arbeidsregeling == EmploymentRegimeDimension.PartTimeMember) ? row.Brutoloon / row.BezoldigdeUrenPerKwartaal : 0), 1, 8, 13);
      // Keeps the low-wage fields in step with the wage whenever column 9, 14, 15 or 16 changes.
      // It recomputes the wage from Brutoloon instead of reading column 14 or 15, and leaves a row
      // whose regime is neither full-time nor part-time untouched.
      rubr.RegisterEventHandler(unhook, true, (sender2, args) =>
      {
        if (row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember)
        {
          // Same formula as column 14; inside this branch the repeated regime test always holds,
          // so only the day count guards the division.
          double dailyWage = (row.BezoldigdeDagen > 0 && row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember) ? row.Brutoloon / row.BezoldigdeDagen : 0;

          // At or below MaximumDayPayLowWage the daily wage is stored and all days count as
          // low-wage days, so a total of 62 days gives 62 low-wage days.
          if (dailyWage <= BiztaxAangifteParameters.MaximumDayPayLowWage)
          {
            row.GemiddeldDagloon = dailyWage;
            // The count is written only when it differs from ArbeidsdagenTotaal, so an equal value
            // is not assigned again.
            if (row.ArbeidsdagenPersoneelsledenMetLaagLoon != row.ArbeidsdagenTotaal)
            {
              row.ArbeidsdagenPersoneelsledenMetLaagLoon = row.ArbeidsdagenTotaal;
            }
          }
          else
          {
            // Above the daily limit no day counts as low wage; 0 passes the above-limit check in
            // Table1_Error whenever ArbeidsdagenTotaal is above 0.
            row.ArbeidsdagenPersoneelsledenMetLaagLoon = 0;
          }
        }
        else
          if (row.Arbeidsregeling == EmploymentRegimeDimension.PartTimeMember)
          {
            // Same division as column 15, here guarded only against zero hours.
            double hourlyWage = (row.BezoldigdeUrenPerKwartaal > 0 && row.Arbeidsregeling == EmploymentRegimeDimension.PartTimeMember) ? row.Brutoloon / row.BezoldigdeUrenPerKwartaal : 0;

            // At or below MaximumHourPayLowWage the hourly wage is stored and the low-wage count
            // is copied from ArbeidsdagenTotaal, as for full-time rows.
            if (hourlyWage <= BiztaxAangifteParameters.MaximumHourPayLowWage)
            {
              row.GemiddeldUurloon = hourlyWage;
              if (row.ArbeidsdagenPersoneelsledenMetLaagLoon != row.ArbeidsdagenTotaal)
              {
                row.ArbeidsdagenPersoneelsledenMetLaagLoon = row.ArbeidsdagenTotaal;
              }
            }
            else
            {
              // Above the hourly limit the low-wage count is cleared to 0.
              row.ArbeidsdagenPersoneelsledenMetLaagLoon = 0;
            }
          }
      }, 9, 14, 15, 16);
      // The row's error text comes from Table1_Error; a null result means the row has no error.
      rubr.RegisterEventHandler(unhook, true, (sender2, args) => row.RowError = Table1_Error(row));
    }

    /// <summary>
    /// Returns the first problem found in a Table 1 row as text, or null. The wage checks run
    /// first, so a row that fails them never reports the field-combination messages further down.
    /// </summary>
    private static string Table1_Error(Bijlage276TDataTable1RowEntry row)
    {
      if (row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember)
      {
        // Full-time rule: at or below the daily limit, the low-wage days may not exceed the total
        // by 0.01 or more (62.5 against 62 fails). Above the limit they must stay below the total
        // (62 against 62 fails, 0 against 62 passes).
        if ((row.GemiddeldDagloon <= BiztaxAangifteParameters.MaximumDayPayLowWage && row.ArbeidsdagenPersoneelsledenMetLaagLoon - row.ArbeidsdagenTotaal >= 0.01) ||
          (row.GemiddeldDagloon > BiztaxAangifteParameters.MaximumDayPayLowWage && row.ArbeidsdagenPersoneelsledenMetLaagLoon >= row.ArbeidsdagenTotaal))
          return string.Format("{0}.\t[{1}, {2}]: {4} dagen", BiztaxAssertions.f_eap_5409a, row.Naam, row.NationaalNummer, row.Tijdseenheid, row.ArbeidsdagenTotaal);
      }
      else
      {
        // Every row that is not full-time lands here. It passes when the hourly wage is at or
        // below the limit and the low-wage count is within 0.01 of the total, or when the wage is
        // above the limit and the count is strictly below the total.
        bool IsValueValid = false;
        if (row.GemiddeldUurloon <= BiztaxAangifteParameters.MaximumHourPayLowWage)
        {
          // Two-sided tolerance: 39.995 against 40 passes, while 39.9 or 40.1 fails.
          IsValueValid = Math.Abs(row.ArbeidsdagenPersoneelsledenMetLaagLoon - row.ArbeidsdagenTotaal) < 0.01;
        }
        else
        {
          // Above the hourly limit an equal count fails, so 40 against 40 is reported and 0
          // against 40 passes.
          IsValueValid = row.ArbeidsdagenPersoneelsledenMetLaagLoon < row.ArbeidsdagenTotaal;
        }

        if (IsValueValid == false)
        {
          // The message reports BezoldigdeUrenPerKwartaal and GemiddeldUurloon after the row's
          // name and national number.
          return string.Format("{0}.\t[{1}, {2}]: {4} uren, {5} per uur", BiztaxAssertions.f_eap_5409a, row.Naam, row.NationaalNummer, row.Tijdseenheid,
            row.BezoldigdeUrenPerKwartaal, row.GemiddeldUurloon);
        }
      }

      // Field-combination rules, tested in this order with the first hit returned: holiday days
      // for the employee status, paid hours on a full-time row, a daily wage on a part-time row,
      // and an hourly wage on a full-time row. A full-time row with both paid hours and an hourly
      // wage reports only the hours message.
      if (row.Arbeidersstatuut == EmploymentStatusDimension.EmployeeMember && row.VakantiedagenArbeiders != 0)
        return "'Vakantiedagen arbeiders' niet toegestaan voor bedienden.";
      else if (row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember && row.BezoldigdeUrenPerKwartaal != 0)
        return "'Bezoldigde uren, per kwartaal' niet toegestaan bij voltijds.";
      else if (row.Arbeidsregeling == EmploymentRegimeDimension.PartTimeMember && row.GemiddeldDagloon != 0)
        return "'Gemiddeld dagloon' niet toegestaan bij deeltijds.";
      else if (row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember && row.GemiddeldUurloon != 0)
        return "'Gemiddeld uurloon' niet toegestaan bij voltijds.";

      // Null, not an empty string, marks a valid row.
      return null;
    }

    /// <summary>
    /// Wires new Table 2 rows the same way as Table1_AddingNew; the handlers differ only where
    /// noted below.
    /// </summary>
    private void Table2_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
    {
      var unhook = RubriekUnhooker;

      Bijlage276TDataTable2RowEntry row = AddErrorNotifications(Table2.CreateRow());
      var rubr = row.Rubrieken;
      e.NewObject = row;

      // Columns 9, 14 and 15 are derived exactly as in Table 1: a floored day total, a full-time
      // daily wage and a part-time hourly wage.
      rubr.RegisterEventHandler(unhook, true, (sender2, args) => rubr.Set(9, Math.Max(0, row.BezoldigdeDagen + row.VakantiedagenArbeiders - row.Correcties)), 10, 11, 12);
      rubr.RegisterEventHandler(unhook, true, (sender2, args) => rubr.Set(14, (row.BezoldigdeDagen > 0 && row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember) ? row.Brutoloon / row.BezoldigdeDagen : 0), 1, 8, 10);
      rubr.RegisterEventHandler(unhook, true, (sender2, args) => rubr.Set(15, (row.BezoldigdeUrenPerKwartaal > 1 && row.Arbeidsregeling == EmploymentRegimeDimension.PartTimeMember) ? row.Brutoloon / row.BezoldigdeUrenPerKwartaal : 0), 1, 8, 13);
      rubr.RegisterEventHandler(unhook, true, (sender2, args) =>
      {
        if (row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember)
        {
          double dailyWage = (row.BezoldigdeDagen > 0 && row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember) ? row.Brutoloon / row.BezoldigdeDagen : 0;

          if (dailyWage <= BiztaxAangifteParameters.MaximumDayPayLowWage)
          {
            row.GemiddeldDagloon = dailyWage;
            // In the full-time branch the total passes through an int cast before comparing and
            // copying, so a fractional total such as 64.7 yields 64 low-wage days.
            if (row.ArbeidsdagenPersoneelsledenMetLaagLoon != (int)row.ArbeidsdagenTotaal)
            {
              row.ArbeidsdagenPersoneelsledenMetLaagLoon = (int)row.ArbeidsdagenTotaal;
            }
          }
          else
          {
            row.ArbeidsdagenPersoneelsledenMetLaagLoon = 0;
          }
        }
        else
          if (row.Arbeidsregeling == EmploymentRegimeDimension.PartTimeMember)
          {
            double hourlyWage = (row.BezoldigdeUrenPerKwartaal > 0 && row.Arbeidsregeling == EmploymentRegimeDimension.PartTimeMember) ? row.Brutoloon / row.BezoldigdeUrenPerKwartaal : 0;

            if (hourlyWage <= BiztaxAangifteParameters.MaximumHourPayLowWage)
            {
              row.GemiddeldUurloon = hourlyWage;
              // The part-time branch compares and copies the total without that cast.
              if (row.ArbeidsdagenPersoneelsledenMetLaagLoon != row.ArbeidsdagenTotaal)
              {
                row.ArbeidsdagenPersoneelsledenMetLaagLoon = row.ArbeidsdagenTotaal;
              }
            }
            else
            {
              row.ArbeidsdagenPersoneelsledenMetLaagLoon = 0;
            }
          }
      }, 9, 14, 15, 16);
      // The row's error text comes from Table2_Error, which reads part of its input straight from
      // the rubric columns.
      rubr.RegisterEventHandler(unhook, true, (sender2, args) => row.RowError = Table2_Error(row));
    }

    /// <summary>
    /// Validates a Table 2 row and returns the first problem as text, or null when there is none.
    /// </summary>
    private static string Table2_Error(Bijlage276TDataTable2RowEntry row)
    {
      // The full-time checks below read columns 14, 16 and 9 by number rather than through row
      // properties.
      var rubr = row.Rubrieken;
      if (row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember)
      {
        // Error when column 14 is at or below the daily limit and column 16 exceeds column 9 by
        // 0.01 or more, or when column 14 is above the limit and column 16 is not below column 9.
        // With column 9 at 62 and column 14 at the limit, 62.5 fails and 62 passes.
        if ((rubr.Get(14) <= BiztaxAangifteParameters.MaximumDayPayLowWage && rubr.Get(16) - rubr.Get(9) >= 0.01) ||
          (rubr.Get(14) > BiztaxAangifteParameters.MaximumDayPayLowWage && rubr.Get(16) >= rubr.Get(9)))
          return string.Format("{0}.\t[{1}, {2}, {3}]: {4} dagen", BiztaxAssertions.f_eap_5409a, row.Naam, row.NationaalNummer, row.Tijdseenheid, row.ArbeidsdagenTotaal);
      }
      else
      {
        // For every other regime the tolerance is one-sided: at or below the hourly limit only a
        // count above the total by 0.01 or more fails, so 39 against 40 passes here. Above the
        // limit an equal count fails.
        if ((row.GemiddeldUurloon <= BiztaxAangifteParameters.MaximumHourPayLowWage && row.ArbeidsdagenPersoneelsledenMetLaagLoon - row.ArbeidsdagenTotaal >= 0.01) ||
          (row.GemiddeldUurloon > BiztaxAangifteParameters.MaximumHourPayLowWage && row.ArbeidsdagenPersoneelsledenMetLaagLoon >= row.ArbeidsdagenTotaal))
          return string.Format("{0}.\t[{1}, {2}, {3}]: {4} uren, {5} per uur", BiztaxAssertions.f_eap_5409a, row.Naam, row.NationaalNummer, row.Tijdseenheid,
            row.BezoldigdeUrenPerKwartaal, row.GemiddeldUurloon);
      }

      // The same ordered field-combination rules as in Table1_Error.
      if (row.Arbeidersstatuut == EmploymentStatusDimension.EmployeeMember && row.VakantiedagenArbeiders != 0)
        return "'Vakantiedagen arbeiders' niet toegestaan voor bedienden.";
      else if (row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember && row.BezoldigdeUrenPerKwartaal != 0)
        return "'Bezoldigde uren, per kwartaal' niet toegestaan bij voltijds.";
      else if (row.Arbeidsregeling == EmploymentRegimeDimension.PartTimeMember && row.GemiddeldDagloon != 0)
        return "'Gemiddeld dagloon' niet toegestaan bij deeltijds.";
      else if (row.Arbeidsregeling == EmploymentRegimeDimension.FullTimeMember && row.GemiddeldUurloon != 0)
        return "'Gemiddeld uurloon' niet toegestaan bij voltijds.";

      return null;
    }

    /// <summary>
    /// Table 5 rows carry no calculations, but a change to its list still refreshes the error state
    /// and commits.
    /// </summary>
    void Table5_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs listChangedEventArgs)
    {
      RefreshError();
      Commit();
    }

    /// <summary>
    /// Rows only pass through AddErrorNotifications; no rubric handlers are attached, so every
    /// column of Table 5 is plain input.
    /// </summary>
    void Table5_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
    {
      Bijlage276TDataTable5RowEntry row = AddErrorNotifications(Table5.CreateRow());
      e.NewObject = row;
    }

    /// <summary>
    /// Same refresh-then-commit sequence for Table 6.
    /// </summary>
    void Table6_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs listChangedEventArgs)
    {
      RefreshError();
      Commit();
    }

    /// <summary>
    /// Like Table 5, Table 6 rows get error notifications and no calculations.
    /// </summary>
    void Table6_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
    {
      Bijlage276TDataTable6RowEntry row = AddErrorNotifications(Table6.CreateRow());
      e.NewObject = row;
    }


    //############################# Commit
    public void Commit()
    {
      // The flag is true exactly when GetError returns a non-empty string; both null and an empty
      // string clear it.
      HoofdAangifte.SetBoolRubriekValue(98065, !string.IsNullOrEmpty(GetError()));
      // Forwards the computed rubric 1004 to numeric rubric 97019 of the main declaration; the
      // constructor's hook on 1004 and the four list-change handlers keep calling Commit so this
      // copy follows each change.
      HoofdAangifte.SetNumericRubriekValue(97019, Rubriek1004.Value);
    }


    // Table 1-2  
    public Rubriek<Int32> Rubriek1001 { get { return (Rubriek<Int32>)Rubrieken[1001]; } }
    /// <summary>
    /// Each accessor looks its rubric up by number on every call. The cast type matches the default
    /// given in InitDeclarations: int for 1001 and 1002, double for all the others.
    /// </summary>
    public Rubriek<Int32> Rubriek1002 { get { return (Rubriek<Int32>)Rubrieken[1002]; } }
    public Rubriek<Double> Rubriek1003 { get { return (Rubriek<Double>)Rubrieken[1003]; } }
    public Rubriek<Double> Rubriek1004 { get { return (Rubriek<Double>)Rubrieken[1004]; } }
    public Rubriek<Double> Rubriek2002 { get { return (Rubriek<Double>)Rubrieken[2002]; } }
    public Rubriek<Double> Rubriek2003 { get { return (Rubriek<Double>)Rubrieken[2003]; } }
    public Rubriek<Double> Rubriek2004 { get { return (Rubriek<Double>)Rubrieken[2004]; } }


    /// <summary>
    /// Accessors for the first two quotient groups and their totals, read and written by the
    /// handlers in InitCalculations.
    /// </summary>
    public Rubriek<Double> Rubriek1 { get { return (Rubriek<Double>)Rubrieken[1]; } }
    public Rubriek<Double> Rubriek2 { get { return (Rubriek<Double>)Rubrieken[2]; } }
    public Rubriek<Double> Rubriek3 { get { return (Rubriek<Double>)Rubrieken[3]; } }
    public Rubriek<Double> Rubriek4 { get { return (Rubriek<Double>)Rubrieken[4]; } }
    public Rubriek<Double> Rubriek5 { get { return (Rubriek<Double>)Rubrieken[5]; } }
    public Rubriek<Double> Rubriek6 { get { return (Rubriek<Double>)Rubrieken[6]; } }
    public Rubriek<Double> Rubriek11 { get { return (Rubriek<Double>)Rubrieken[11]; } }
    public Rubriek<Double> Rubriek12 { get { return (Rubriek<Double>)Rubrieken[12]; } }
    public Rubriek<Double> Rubriek13 { get { return (Rubriek<Double>)Rubrieken[13]; } }
    public Rubriek<Double> Rubriek14 { get { return (Rubriek<Double>)Rubrieken[14]; } }
    public Rubriek<Double> Rubriek15 { get { return (Rubriek<Double>)Rubrieken[15]; } }
    public Rubriek<Double> Rubriek16 { get { return (Rubriek<Double>)Rubrieken[16]; } }
    public Rubriek<Double> Rubriek21 { get { return (Rubriek<Double>)Rubrieken[21]; } }
    public Rubriek<Double> Rubriek22 { get { return (Rubriek<Double>)Rubrieken[22]; } }
    public Rubriek<Double> Rubriek23 { get { return (Rubriek<Double>)Rubrieken[23]; } }
    public Rubriek<Double> Rubriek24 { get { return (Rubriek<Double>)Rubrieken[24]; } }
    public Rubriek<Double> Rubriek25 { get { return (Rubriek<Double>)Rubrieken[25]; } }
    public Rubriek<Double> Rubriek26 { get { return (Rubriek<Double>)Rubrieken[26]; } }
    public Rubriek<Double> Rubriek31 { get { return (Rubriek<Double>)Rubrieken[31]; } }
    public Rubriek<Double> Rubriek32 { get { return (Rubriek<Double>)Rubrieken[32]; } }
    public Rubriek<Double> Rubriek33 { get { return (Rubriek<Double>)Rubrieken[33]; } }
    public Rubriek<Double> Rubriek34 { get { return (Rubriek<Double>)Rubrieken[34]; } }
    public Rubriek<Double> Rubriek35 { get { return (Rubriek<Double>)Rubrieken[35]; } }
    public Rubriek<Double> Rubriek36 { get { return (Rubriek<Double>)Rubrieken[36]; } }
    public Rubriek<Double> Rubriek41 { get { return (Rubriek<Double>)Rubrieken[41]; } }
    public Rubriek<Double> Rubriek42 { get { return (Rubriek<Double>)Rubrieken[42]; } }
    public Rubriek<Double> Rubriek43 { get { return (Rubriek<Double>)Rubrieken[43]; } }
    public Rubriek<Double> Rubriek44 { get { return (Rubriek<Double>)Rubrieken[44]; } }
    public Rubriek<Double> Rubriek45 { get { return (Rubriek<Double>)Rubrieken[45]; } }
    public Rubriek<Double> Rubriek46 { get { return (Rubriek<Double>)Rubrieken[46]; } }
    public Rubriek<Double> Rubriek51 { get { return (Rubriek<Double>)Rubrieken[51]; } }
    public Rubriek<Double> Rubriek52 { get { return (Rubriek<Double>)Rubrieken[52]; } }
    public Rubriek<Double> Rubriek53 { get { return (Rubriek<Double>)Rubrieken[53]; } }
    public Rubriek<Double> Rubriek54 { get { return (Rubriek<Double>)Rubrieken[54]; } }
    public Rubriek<Double> Rubriek55 { get { return (Rubriek<Double>)Rubrieken[55]; } }
    public Rubriek<Double> Rubriek56 { get { return (Rubriek<Double>)Rubrieken[56]; } }
    public Rubriek<Double> Rubriek60 { get { return (Rubriek<Double>)Rubrieken[60]; } }
    public Rubriek<Double> Rubriek61 { get { return (Rubriek<Double>)Rubrieken[61]; } }

    /// <summary>
    /// Accessors for the groups shifted by 100, with their quotients and the totals 160 and 161.
    /// </summary>
    public Rubriek<Double> Rubriek101 { get { return (Rubriek<Double>)Rubrieken[101]; } }
    public Rubriek<Double> Rubriek102 { get { return (Rubriek<Double>)Rubrieken[102]; } }
    public Rubriek<Double> Rubriek103 { get { return (Rubriek<Double>)Rubrieken[103]; } }
    public Rubriek<Double> Rubriek104 { get { return (Rubriek<Double>)Rubrieken[104]; } }
    public Rubriek<Double> Rubriek105 { get { return (Rubriek<Double>)Rubrieken[105]; } }
    public Rubriek<Double> Rubriek106 { get { return (Rubriek<Double>)Rubrieken[106]; } }
    public Rubriek<Double> Rubriek111 { get { return (Rubriek<Double>)Rubrieken[111]; } }
    public Rubriek<Double> Rubriek112 { get { return (Rubriek<Double>)Rubrieken[112]; } }
    public Rubriek<Double> Rubriek113 { get { return (Rubriek<Double>)Rubrieken[113]; } }
    public Rubriek<Double> Rubriek114 { get { return (Rubriek<Double>)Rubrieken[114]; } }
    public Rubriek<Double> Rubriek115 { get { return (Rubriek<Double>)Rubrieken[115]; } }
    public Rubriek<Double> Rubriek116 { get { return (Rubriek<Double>)Rubrieken[116]; } }
    public Rubriek<Double> Rubriek121 { get { return (Rubriek<Double>)Rubrieken[121]; } }
    public Rubriek<Double> Rubriek122 { get { return (Rubriek<Double>)Rubrieken[122]; } }
    public Rubriek<Double> Rubriek123 { get { return (Rubriek<Double>)Rubrieken[123]; } }
    public Rubriek<Double> Rubriek124 { get { return (Rubriek<Double>)Rubrieken[124]; } }
    public Rubriek<Double> Rubriek125 { get { return (Rubriek<Double>)Rubrieken[125]; } }
    public Rubriek<Double> Rubriek126 { get { return (Rubriek<Double>)Rubrieken[126]; } }
    public Rubriek<Double> Rubriek131 { get { return (Rubriek<Double>)Rubrieken[131]; } }
    public Rubriek<Double> Rubriek132 { get { return (Rubriek<Double>)Rubrieken[132]; } }
    public Rubriek<Double> Rubriek133 { get { return (Rubriek<Double>)Rubrieken[133]; } }
    public Rubriek<Double> Rubriek134 { get { return (Rubriek<Double>)Rubrieken[134]; } }
    public Rubriek<Double> Rubriek135 { get { return (Rubriek<Double>)Rubrieken[135]; } }
    public Rubriek<Double> Rubriek136 { get { return (Rubriek<Double>)Rubrieken[136]; } }
    public Rubriek<Double> Rubriek141 { get { return (Rubriek<Double>)Rubrieken[141]; } }
    public Rubriek<Double> Rubriek142 { get { return (Rubriek<Double>)Rubrieken[142]; } }
    public Rubriek<Double> Rubriek143 { get { return (Rubriek<Double>)Rubrieken[143]; } }
    public Rubriek<Double> Rubriek144 { get { return (Rubriek<Double>)Rubrieken[144]; } }
    public Rubriek<Double> Rubriek145 { get { return (Rubriek<Double>)Rubrieken[145]; } }
    public Rubriek<Double> Rubriek146 { get { return (Rubriek<Double>)Rubrieken[146]; } }
    public Rubriek<Double> Rubriek151 { get { return (Rubriek<Double>)Rubrieken[151]; } }
    public Rubriek<Double> Rubriek152 { get { return (Rubriek<Double>)Rubrieken[152]; } }
    public Rubriek<Double> Rubriek153 { get { return (Rubriek<Double>)Rubrieken[153]; } }
    public Rubriek<Double> Rubriek154 { get { return (Rubriek<Double>)Rubrieken[154]; } }
    public Rubriek<Double> Rubriek155 { get { return (Rubriek<Double>)Rubrieken[155]; } }
    public Rubriek<Double> Rubriek156 { get { return (Rubriek<Double>)Rubrieken[156]; } }
    public Rubriek<Double> Rubriek160 { get { return (Rubriek<Double>)Rubrieken[160]; } }
    public Rubriek<Double> Rubriek161 { get { return (Rubriek<Double>)Rubrieken[161]; } }
    
  }
}
