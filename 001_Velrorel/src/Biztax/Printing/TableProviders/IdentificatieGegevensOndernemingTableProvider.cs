/*
 * Provides the company identification table. GetTables takes DossierInfoVennootschap from Dossier
 * together with the stored Bestandsnaam and returns the resulting table as a single-item list.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    public class IdentificatieGegevensOndernemingTableProvider : IPrintTableProvider
    {
        public IDossierBiztaxModule Dossier { get; set; }
		public string Bestandsnaam { get; set; }

        public IdentificatieGegevensOndernemingTableProvider(IDossierBiztaxModule dossier, string bestandsnaam)
        {
            Dossier = dossier;
            Bestandsnaam = bestandsnaam;
        }

        /// <summary>
        /// Dossier is dereferenced here, so a null Dossier throws a NullReferenceException on this
        /// call, not at construction.
        /// </summary>
        public IEnumerable<Table> GetTables()
        {
            return new List<Table>
                        {
                            new IdentificatieGegevensOndernemingTable(Dossier.DossierInfoVennootschap, Bestandsnaam).Table()
                        };
        }
    }
}
