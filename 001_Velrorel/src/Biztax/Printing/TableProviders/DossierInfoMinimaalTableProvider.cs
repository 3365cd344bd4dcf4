/*
 * Provides the minimal dossier-information table. The constructor stores the company info, the
 * file name and the begin and end Rubriek dates. GetTables passes all four unchanged to a new
 * DossierInfoMinimaalTable and returns its single table.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    public class DossierInfoMinimaalTableProvider : IPrintTableProvider
    {
        private readonly IDossierInfoVennootschap _dossierInfoVennootschap;
        private readonly string _dossierFilename;
        /// <summary>
        /// These fields keep the whole Rubriek wrappers rather than plain DateTime values, so the
        /// table receives each Rubriek as a whole.
        /// </summary>
        private readonly Rubriek<DateTime> _beginBoekjaar;
        private readonly Rubriek<DateTime> _eindeBoekjaar;

        public DossierInfoMinimaalTableProvider(IDossierInfoVennootschap dossierInfoVennootschap, string dossierFilename, Rubriek<DateTime> beginBoekjaar, Rubriek<DateTime> eindeBoekjaar)
        {
            _dossierInfoVennootschap = dossierInfoVennootschap;
            _dossierFilename = dossierFilename;
            _beginBoekjaar = beginBoekjaar;
            _eindeBoekjaar = eindeBoekjaar;
        }

        /// <summary>
        /// The fields are readonly, so every call builds a fresh table from the same four inputs.
        /// </summary>
        public IEnumerable<Table> GetTables()
        {
            return new List<Table>
                        {
                            new DossierInfoMinimaalTable(_dossierInfoVennootschap, _dossierFilename, _beginBoekjaar, _eindeBoekjaar).Table()
                        };
        }
    }
}
