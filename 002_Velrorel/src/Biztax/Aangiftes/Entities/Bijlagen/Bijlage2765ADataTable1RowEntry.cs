/*
 * A row for a 2765A data table that exposes rubriek 1 as a description string and rubriek 2 as a
 * date. Each setter writes into the backing rubriek and then raises a property-change
 * notification. CheckForErrors performs no checks, so the row adds no error of its own.
 */
using System;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage2765ADataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        public Rubriek<string> OmschrijvingRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
        public string Omschrijving
        {
            get { return OmschrijvingRubriek.Value; }
            set
            {
                // The value is stored before the notification is raised, so listeners read the new
                // value.
                OmschrijvingRubriek.Value = value;
                NotifyOfPropertyChange("Omschrijving");
            }
        }
        public Rubriek<DateTime> DatumRubriek { get { return (Rubriek<DateTime>)Rubrieken[2]; } }
        public DateTime Datum
        {
            get { return DatumRubriek.Value; }
            set
            {
                DatumRubriek.Value = value;
                NotifyOfPropertyChange("Datum");
            }
        }

        #region IDataTableRowEntry Members

        public override void CheckForErrors()
        {
        }

        #endregion
    }
}
