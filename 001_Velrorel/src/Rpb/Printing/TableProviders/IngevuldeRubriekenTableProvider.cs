/*
 * Supplies two print tables for one aangifte: first the rubrieken-with-description table, then the
 * table of aangifte rubrieken built through the internal-to-aangifte rubriek mapper.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Printing.Elements;
using Velrorel.Rpb.Printing.Tables;
using RalnoTia.Core;

namespace Velrorel.Rpb.Printing.TableProviders
{
	public class IngevuldeRubriekenTableProvider : IPrintTableProvider
	{
		private readonly IAangifte _aangifte;
		private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;

		public IngevuldeRubriekenTableProvider(IAangifte aangifte, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
		{
			_aangifte = aangifte;
			_rubriekMapper = rubriekMapper;
		}

		public IEnumerable<Table> GetTables()
		{
			// A fresh list is built on each call, always in this order, and each table is
			// converted by PrintUtils.Table.
			return new List<Table>
			       	{
			       		PrintUtils.Table(new IngevuldeRubriekenMetOmschrijvingTable(_aangifte)),
			       		PrintUtils.Table(new IngevuldeAangifteRubriekenTable(_aangifte, _rubriekMapper))
			       	};
		}
	}
}
