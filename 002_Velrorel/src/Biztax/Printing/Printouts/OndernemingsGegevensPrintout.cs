/*
 * Adds one new section with, in order: the module header tables when metHoofding is set, the
 * company identification tables for the dossier and file name, and the taxable-period tables for
 * the given start and end dates. The dossier's Module feeds both the header and the period
 * providers, so the two always agree; IsIngevuld is always true.
 */
using System;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing.TableProviders;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De hoofding (optioneel), de identificatiegegevens van de onderneming en de inlichtingen
    /// omtrent het belastbaar tijdperk.
    /// </summary>
    public class OndernemingsGegevensPrintout : IPrintout
    {
        private readonly IDossierBiztaxModule _dossier;
        private readonly string _bestandsnaam;
        private readonly DateTime _startDate;
        private readonly DateTime _endDate;
        private readonly bool _metHoofding;

        public OndernemingsGegevensPrintout(IDossierBiztaxModule dossier, string bestandsnaam, DateTime startDate, DateTime endDate, bool metHoofding)
        {
            _dossier = dossier;
            _bestandsnaam = bestandsnaam;
            _startDate = startDate;
            _endDate = endDate;
            _metHoofding = metHoofding;
        }

        public bool IsIngevuld
        {
            get { return true; }
        }

        public void AddTo(PrintDocument doc)
        {
            var section = doc.NewSection(true, false);
            // The flag only decides on the header tables; the identification and taxable-period
            // tables are added either way.
            if (_metHoofding)
                foreach (var table in new HoofdingDocumentTableProvider(_dossier.Module).GetTables())
                    section.AddElement(table);
            foreach (var table in new IdentificatieGegevensOndernemingTableProvider(_dossier, _bestandsnaam).GetTables())
                section.AddElement(table);
            // The dates are passed as given; this class does not compare them or check them
            // against the dossier.
            foreach (var table in new InlichtingenOmtrentBelastbareTijdperkTableProvider(_dossier.Module, _startDate, _endDate).GetTables())
                section.AddElement(table);
        }
    }
}
