/*
 * Adds one new section holding, in order, the module's header tables and then the brief dossier
 * tables. Those are built from the company info, the file name and the start and end of the
 * financial year. Both table providers are created anew on each AddTo call from the values stored
 * by the constructor, and IsIngevuld is always true.
 */
using System;
using RalnoTia.Core;
using Velrorel.Biztax.Printing.TableProviders;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De hoofding van het document (per module) en de beknopte dossiergegevens met het boekjaar.
    /// </summary>
    public class DossierInfoMinimaalPrintout : IPrintout
    {
        private readonly IDossierInfoVennootschap _dossierInfoVennootschap;
        private readonly BiztaxModules _module;
        private readonly string _dossierFilename;
        /// <summary>
        /// The year bounds arrive as Rubriek values rather than plain dates and are handed on
        /// unchanged to DossierInfoMinimaalTableProvider.
        /// </summary>
        private readonly Rubriek<DateTime> _beginBoekjaar;
        private readonly Rubriek<DateTime> _eindeBoekjaar;

        public DossierInfoMinimaalPrintout(IDossierInfoVennootschap dossierInfoVennootschap, BiztaxModules module, string dossierFilename,
            Rubriek<DateTime> beginBoekjaar, Rubriek<DateTime> eindeBoekjaar)
        {
            _dossierInfoVennootschap = dossierInfoVennootschap;
            _module = module;
            _dossierFilename = dossierFilename;
            _beginBoekjaar = beginBoekjaar;
            _eindeBoekjaar = eindeBoekjaar;
        }

        public bool IsIngevuld
        {
            get { return true; }
        }

        public void AddTo(PrintDocument doc)
        {
            var section = doc.NewSection(true, false);
            // The header tables go in first, so the document heading stands above the dossier data
            // in the same section.
            foreach (var table in new HoofdingDocumentTableProvider(_module).GetTables())
                section.AddElement(table);
            foreach (var table in new DossierInfoMinimaalTableProvider(_dossierInfoVennootschap, _dossierFilename, _beginBoekjaar, _eindeBoekjaar).GetTables())
                section.AddElement(table);
        }
    }
}
