/*
 * Produces the printout that lists the filled-in rubrieken of the current dossier's main
 * declaration, and defines one of the tables that printout uses. The factory tracks the current
 * dossier through the container's change event. On each Create it hands the main declaration and
 * the rubriek mapper to a new printout. The table class keeps the declaration it was built for.
 */
using System;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Rpb.Printing.Printouts;
using Velrorel.Printing.Elements;
using Velrorel.Biztax.Printing.TableCreaters;

namespace Velrorel.Rpb.Printing
{
    public class IngevuldeHoofdaangifteRubriekenPrintoutFactory : IIngevuldeHoofdaangifteRubriekenPrintoutFactory
    {
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;
        private IDossierBiztaxModule _dossier;

        public IngevuldeHoofdaangifteRubriekenPrintoutFactory(ICurrentDossierContainer currentDossierContainer, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            // The mapper is checked and stored in one step; a null mapper throws before the event
            // handler is attached.
            _rubriekMapper = rubriekMapper ?? throw new ArgumentNullException("rubriekMapper");
            // Create relies on this handler having run at least once, since _dossier starts as
            // null.
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        public IPrintout Create()
        {
            // The declaration is read at call time, so a printout built after a dossier switch
            // uses the new dossier.
            return new IngevuldeAangifeRubriekenPrintout(_dossier.HoofdAangifte, _rubriekMapper);
        }
    }
}

namespace Velrorel.Rpb.Printing.Tables
{
    /// <summary>
    /// Tabel met alle ingevulde rubrieken en hunne waarde.
    /// </summary>
    public class IngevuldeRubriekenMetOmschrijvingTable : TableCreaterOmschrijvingRubriekRubrieken
    {
        private readonly Func<int, Core.Domain.Rubrieken.Rubriek<bool>> _getBoolRubriek;
        private readonly Func<int, Core.Domain.Rubrieken.Rubriek<int>> _getIntRubriek;
        private readonly Func<int, Core.Domain.Rubrieken.Rubriek<DateTime>> _getDateRubriek;

        /// <summary>
        /// Get/set de aangifte
        /// </summary>
        public IAangifte Aangifte { get; set; }

        /// <summary>
        /// Creëer een nieuwe <see cref="IngevuldeRubriekenMetOmschrijvingTable"/> object.
        /// </summary>
        /// <param name="aangifte">De aangifte</param>
        public IngevuldeRubriekenMetOmschrijvingTable(Core.Domain.Aangiftes.IAangifte aangifte)
        {
            // The declaration is also kept in a public settable property, but the lookups below
            // capture the constructor argument, not the property, so later assignments to Aangifte
            // do not change them.
            Aangifte = aangifte;
            _getBoolRubriek = (int id) => aangifte.Rubrieken.GetRubriek<bool>(id);
            _getIntRubriek = (int id) => aangifte.Rubrieken.GetRubriek<int>(id);
            _getDateRubriek = (int id) => aangifte.Rubrieken.GetRubriek<DateTime>(id);
        }

        public override System.Collections.Generic.IEnumerable<TableRow> GetRows()
        {
            return new System.Collections.Generic.List<TableRow>();
        }
    }
}
