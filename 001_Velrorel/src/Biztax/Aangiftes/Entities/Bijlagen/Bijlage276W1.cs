/*
 * Builds an annex with two tables that share an identical six-column template and keeps the main
 * declaration's error flag in step with their rows. Each new row is created from its table's
 * template and wrapped by AddErrorNotifications. After every change to either row list, the annex
 * recomputes its errors and then commits the flag.
 */
using System;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using System.ComponentModel;
using WelmeNex.Velrorel.Utility;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Domain;


namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage276W1 : Bijlage
    {
                  

        #region Tabel 1

        public AangifteTable<Bijlage276W1DataTable1RowEntry> Table1 { get; private set; }

        #endregion 

        #region Tabel 2

        public AangifteTable<Bijlage276W1DataTable2RowEntry> Table2 { get; private set; }

        #endregion

        /// <summary>
        /// InitDeclarations must run first: both tables stay null until AddTable assigns them, and
        /// subscribing to Table1.Rows before that would throw NullReferenceException.
        /// </summary>
        public Bijlage276W1(IAangifteMetConstraints aangifte) : base(aangifte, BiztaxAangifteNummers.Aangifte276W1)
        {
            InitDeclarations();
            InitCalculations();
        }

        private void InitDeclarations()
        {
            Table1 = AddTable<Bijlage276W1DataTable1RowEntry>(75);
            // Column 1 defaults to the enum member's name as text, which the row entry's
            // Tewerkstellingsfunctie getter parses back with EnumHelper.ToEnum. The other columns
            // default to empty text, DateTime.MinValue and 0.00.
            Table1.RowTemplate.Add(1, EmploymentFunctionDimension.HighlyQualifiedResearcherMember.ToString(), AangifteRestrictions.String, true);
            Table1.RowTemplate.Add(2, "", AangifteRestrictions.Name, true);
            Table1.RowTemplate.Add(3, "", AangifteRestrictions.NationalNumber, true);
            Table1.RowTemplate.Add(4, DateTime.MinValue, AangifteRestrictions.Date, true);
            Table1.RowTemplate.Add(5, 0.00, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(6, 0.00, AangifteRestrictions.NonNegativeMonetary14D2, true);
            // Columns 1 to 3 are function, name and national number in
            // Bijlage276W1DataTable1RowEntry.
            Table1.SetUniqueColumnIds(1, 2, 3);
            Table2 = AddTable<Bijlage276W1DataTable2RowEntry>(76);
            Table2.RowTemplate.Add(1, EmploymentFunctionDimension.HighlyQualifiedResearcherMember.ToString(), AangifteRestrictions.String, true);
            Table2.RowTemplate.Add(2, "", AangifteRestrictions.Name, true);
            Table2.RowTemplate.Add(3, "", AangifteRestrictions.NationalNumber, true);
            Table2.RowTemplate.Add(4, DateTime.MinValue, AangifteRestrictions.Date, true);
            Table2.RowTemplate.Add(5, 0.00, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(6, 0.00, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.SetUniqueColumnIds(1, 2, 3);
        }
        private void InitCalculations()
        {
            Table1.Rows.AddingNew += new AddingNewEventHandler(Table1_AddingNew);
            Table1.Rows.ListChanged += new ListChangedEventHandler(Table1_ListChanged);
            Table2.Rows.AddingNew += new AddingNewEventHandler(Table2_AddingNew);
            Table2.Rows.ListChanged += new ListChangedEventHandler(Table2_ListChanged);
        }

        void Table1_ListChanged(object sender, ListChangedEventArgs e)
        {
            // RefreshError runs before Commit because Commit reads GetError, so the flag reflects
            // the state after this change.
            RefreshError();
            Commit();
        }

        void Table1_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Setting e.NewObject makes the bound list add this prepared row rather than construct
            // one itself, so rows added via AddNew carry the template columns and error
            // notifications.
            var row = AddErrorNotifications(Table1.CreateRow());
            e.NewObject = row;
        }
        void Table2_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshError();
            Commit();
        }

        void Table2_AddingNew(object sender, AddingNewEventArgs e)
        {
            var row = AddErrorNotifications(Table2.CreateRow());
            e.NewObject = row;
        }

        public void Commit()
        {
            // For example, error text "x" sets rubriek 98075 to true, while an empty string or
            // null sets it to false. Bijlage276W2.Commit writes the same rubriek id.
            HoofdAangifte.SetBoolRubriekValue(98075, !String.IsNullOrEmpty(GetError()));
        }
    }
}
