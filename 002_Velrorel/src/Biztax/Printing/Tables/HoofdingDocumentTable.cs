/*
 * Builds a document heading of two emphasised rows: the printout title for the given Biztax
 * module, then the assessment year read from application settings at call time.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Tables
{
    public class HoofdingDocumentTable : HoofdingDocumentTableProvider
    {
        public BiztaxModules Module { get; set; }

        public HoofdingDocumentTable(BiztaxModules module)
        {
            Module = module;
        }

        public override IEnumerable<TableRow> GetRows()
        {
            return new[]
            {
                AddRow(BiztaxModule.MapToAfdrukAangifteVoorModule(Module), true),
                AddRow(string.Format("{0} {1}", OndernemingsGegevensTxt.Aanslagjaar, WelmeNex.Velrorel.Utility.Settings.Default.AJR), true)
            };
        }
    }
}
