/*
 * Builds an annex with two tables that share a five-column template of name, national number, date
 * and two amounts. It also mirrors the annex's error state into a boolean rubriek of the main
 * declaration. New rows come from the table template wrapped by AddErrorNotifications, and each
 * list change refreshes errors before committing the flag.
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
    public class Bijlage276W2 : Bijlage
    {
                  

        #region Tabel 1

        public AangifteTable<Bijlage276W2DataTable1RowEntry> Table1 { get; private set; }

        #endregion 

        #region Tabel 2

        public AangifteTable<Bijlage276W2DataTable2RowEntry> Table2 { get; private set; }

        #endregion

        /// <summary>
        /// The tables must be declared before InitCalculations subscribes to their Rows, since they
        /// are null until AddTable assigns them.
        /// </summary>
        public Bijlage276W2(IAangifteMetConstraints aangifte) : base(aangifte, BiztaxAangifteNummers.Aangifte276W2)
        {
            InitDeclarations();
            InitCalculations();
        }

        private void InitDeclarations()
        {
            Table1 = AddTable<Bijlage276W2DataTable1RowEntry>(80);
            // Unlike Bijlage276W1, these tables have no function column, so name is column 1.
            Table1.RowTemplate.Add(1, "", AangifteRestrictions.Name, true);
            Table1.RowTemplate.Add(2, "", AangifteRestrictions.NationalNumber, true);
            Table1.RowTemplate.Add(3, DateTime.MinValue, AangifteRestrictions.Date, true);
            Table1.RowTemplate.Add(4, 0.00, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(5, 0.00, AangifteRestrictions.NonNegativeMonetary14D2, true);
            // Only name and national number are passed as unique column ids here.
            Table1.SetUniqueColumnIds(1, 2);
            Table2 = AddTable<Bijlage276W2DataTable2RowEntry>(81);
            Table2.RowTemplate.Add(1, "", AangifteRestrictions.Name, true);
            Table2.RowTemplate.Add(2, "", AangifteRestrictions.NationalNumber, true);
            Table2.RowTemplate.Add(3, DateTime.MinValue, AangifteRestrictions.Date, true);
            Table2.RowTemplate.Add(4, 0.00, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(5, 0.00, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.SetUniqueColumnIds(1, 2);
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
            // Commit reads GetError, so RefreshError has to run first for the flag to match this
            // change.
            RefreshError();
            Commit();
        }

        void Table1_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Handing the prepared row to e.NewObject stops the list from constructing a bare row
            // itself.
            var row = AddErrorNotifications(Table1.CreateRow());
            e.NewObject = row;
        }
        void Table2_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshError();
            Commit();
        }

        void Table2_AddingNew(object sender, AddingNewEventArgs

            e)
        {
            var row = AddErrorNotifications(Table2.CreateRow());
            e.NewObject = row;
        }

        public void Commit()
        {
            // Non-empty error text sets rubriek 98075 to true, while null or "" sets it to false.
            // This is the same id Bijlage276W1 writes.
            HoofdAangifte.SetBoolRubriekValue(98075, !String.IsNullOrEmpty(GetError()));
        }
    }
}
