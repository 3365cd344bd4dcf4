/*
 * Attachment with a single row table whose five-column template is declared at construction; every
 * change to the row list re-evaluates errors and writes an error flag into the main declaration.
 */
using System.ComponentModel;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Settings = WelmeNex.Velrorel.Utility.Settings;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage328L : Bijlage
    {
        public AangifteTable<Bijlage328LDataTable1RowEntry> Table1 { get; private set; }

        public Bijlage328L(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte328L )
        {
            // Order matters: InitCalculations subscribes to Table1.Rows, which exists only after
            // InitDeclarations has created the table.
            InitDeclarations();
            InitCalculations();
        }

        void InitDeclarations()
        {
            Table1 = AddTable<Bijlage328LDataTable1RowEntry>(56);
            Table1.RowTemplate.Add(1, "", AangifteRestrictions.Description, true);
            Table1.RowTemplate.Add(2, "", AangifteRestrictions.Nature, true);
            Table1.RowTemplate.Add(3, 0, AangifteRestrictions.NonNegativeInteger6, true);
            // The default acquisition date is 1 January of the year held in Settings.Default.AJR.
            Table1.RowTemplate.Add(4, new System.DateTime(Settings.Default.AJR,1,1), AangifteRestrictions.Date, true);
            Table1.RowTemplate.Add(5, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.SetUniqueColumnIds(1,2);
        }

        void InitCalculations()
        {
            Table1.Rows.AddingNew += Table1_AddingNew;
            Table1.Rows.ListChanged += Table1_ListChanged;
        }

        void Table1_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshError();
            Commit();
        }

        void Table1_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Rows come from the template and get error notifications attached before the binding
            // list receives them through e.NewObject.
            Bijlage328LDataTable1RowEntry newRow = this.AddErrorNotifications(Table1.CreateRow());
            e.NewObject = newRow;
        }

        public void Commit()
        {
            // Rubriek 98056 becomes true when GetError returns non-empty text; the list handler
            // runs RefreshError first, so this reads current errors.
            HoofdAangifte.SetBoolRubriekValue(98056, !string.IsNullOrEmpty(GetError()));
        }
    }
}
