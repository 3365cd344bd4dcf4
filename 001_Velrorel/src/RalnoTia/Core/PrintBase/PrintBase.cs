/*
 * Builds printable tables of descriptions and amounts. Each class sets GetTableColumns, and
 * sometimes GetHeader, in its constructor. Callers then add rows through the AddRow family. That
 * family picks styles through GetTextType and GetNumericType and returns Nothing() when skipEmpty
 * is set and the value counts as empty; otherwise it hands off to a CreateRow overload. Because
 * CreateRow is virtual, the subclasses change the cells of every AddRow that routes through it
 * without overriding those AddRow methods. In each class, the spans of the rows built by its own
 * methods add up to its column count: two, four or three.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velrorel.Printing.Elements;
using RalnoTia.Core.Core;
using RalnoTia.Core.Translations;

namespace RalnoTia.Core.PrintBase {

	/// <summary>
	/// the TableAangeverXX classes provide a simple DSL to create tables. One creates an instance of AangeverTable and then add rows via the
	/// Add Row methods.
	/// </summary>
	[ComVisible(true)]
	public class TableAangever : TableCreater
	{
		/// <summary>
		/// The columns are supplied as a delegate, so the list is built when TableCreater asks for
		/// it. Subclass constructors run after this one and replace the delegate with their own
		/// list.
		/// </summary>
		public TableAangever() {
			GetTableColumns = () => {
				var cols = 
					new List<TableColumn>
					{
						new TableColumnOmschrijving(), 
						new TableColumnAangifteRubriek()
					};
				return cols;
			};
		}

		/// <summary>
		/// Delegates to the inherited EmptyRow, keeping a parameterless entry point that subclasses
		/// can override.
		/// </summary>
		protected virtual TableRow AddRow() {
			return EmptyRow();
		}

		/// <summary>
		/// A heading-style row with one unindented description cell spanning both columns; the
		/// subclasses override it to span their wider layouts.
		/// </summary>
		protected virtual TableRow AddRow(string omschrijving) {
			var row = new TableRow {
				Cells = new List<ITableCell>
				{
					new TableCellOmschrijving(omschrijving) {
						ColumnSpan = 2,
                        IdentLvl = 0
					}
				}
            };
			return row;
		}

		/// <summary>
		/// A call such as AddRow("x") binds to the single-string overload, because C# prefers the
		/// candidate that needs no default argument. This overload therefore runs only when the
		/// bool is passed explicitly, and true makes the text bold.
		/// </summary>
		protected virtual TableRow AddRow(string omschrijving, bool isTotal = false) {
			var textType = TextType.Regular;

			if (isTotal)
				textType = TextType.Bold;

			var row = new TableRow {
				Cells = new List<ITableCell> {new TableCellOmschrijving(omschrijving) {ColumnSpan= 2, IdentLvl = 0, TextType = textType}}};
			return row;
		}

		protected virtual TableRow AddRowIdent(string omschrijving, int identLvl = 0) {
			var row = new TableRow {
				Cells = new List<ITableCell>
				{
					new TableCellOmschrijving(omschrijving) {
						ColumnSpan = 2,
						IdentLvl = identLvl
					}
				}
            };
			return row;
		}

		/// <summary>
		/// With skipEmpty, the default, an empty value yields Nothing() instead of a row, so
		/// callers can add rows unconditionally. The rubriek is only printed where CreateRow is
		/// overridden to show it.
		/// </summary>
		protected virtual TableRow AddRow(string omschrijving, string rubriek, double value, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
			if (skipEmpty && IsEmptyValue(value))
				return Nothing();

			var numericType = GetNumericType(isTotal);
			var textType = GetTextType(isTotal);

			return CreateRow(omschrijving, rubriek, value, scale, identlvl, textType, numericType);
		}

		/// <summary>
		/// Emptiness is judged on the whole concept by IsEmptyConcept, but the printed amount is
		/// concept.Aangever.Value. An empty rubriek is passed, so even a rubriek-number table shows
		/// a blank rubriek cell here.
		/// </summary>
		protected virtual TableRow AddRow(string omschrijving, Concept concept, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
			if (skipEmpty && IsEmptyConcept(concept))
				return Nothing();

			var numericType = GetNumericType(isTotal);
			var textType = GetTextType(isTotal);

			return CreateRow(omschrijving, string.Empty, concept.Aangever.Value, scale, identlvl, textType, numericType);
		}

		/// <summary>
		/// Takes both the rubriek number and the amount from the context, so these rows fill the
		/// rubriek column in TableAangeverMetRubriekNummer.
		/// </summary>
		protected virtual TableRow AddRow(string omschrijving, Context context, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
			if (skipEmpty && IsEmptyValue(context.Value))
				return Nothing();

			var numericType = GetNumericType(isTotal);
			var textType = GetTextType(isTotal);

			return CreateRow(omschrijving, context.GetRubriekNummer, context.Value, scale, identlvl, textType, numericType);
		}

		/// <summary>
		/// Casts the concept's Aangever value to double and leaves every check to the double
		/// overload, so only that value decides whether the row is skipped.
		/// </summary>
		protected virtual TableRow AddPctRow(string omschrijving, Concept concept, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
			return AddPctRow(omschrijving, (double) concept.Aangever.Value, scale, isTotal, skipEmpty, identlvl);
		}

		/// <summary>
		/// Builds its cells directly rather than through CreateRow, so subclass overrides do not
		/// reshape it. The percentage cell receives pct times scale: pct 0.21 with scale 100 gives
		/// 21.
		/// </summary>
		protected virtual TableRow AddPctRow(string omschrijving, double pct, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
			if (skipEmpty && IsEmptyValue(pct))
				return Nothing();

			var numericType = GetNumericType(isTotal);
			var textType = GetNumericType(isTotal);

			var row = new TableRow {
				Cells = new List<ITableCell>
				{
					new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType},
					new TableCellInputPercentage(pct * scale, TextType.Regular) {TextType = numericType}
				}
			};
			return row;
		}

		/// <summary>
		/// Null and empty strings both count as empty. The text is placed right-aligned in the
		/// amount column with the numeric style, again without going through CreateRow.
		/// </summary>
		protected virtual TableRow AddRowStringValue(string omschrijving, string value, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identLvl = 0) {
			if (skipEmpty && string.IsNullOrEmpty(value))
				return Nothing();

			var textType = GetTextType(isTotal);
			var numericType = GetNumericType(isTotal);

			var row = new TableRow
			{
				Cells = new List<ITableCell>
				{
					new TableCellOmschrijving(omschrijving) {IdentLvl = identLvl, TextType = textType},
					new TableCellInputText(value, TextType.Regular, 1) {TextType = numericType, TextAlign = TextAlign.Right}
				}
			};
			return row;
		}

		/// <summary>
		/// Same as the rubriek version with an empty rubriek; TableAangeverBasisBerekening
		/// overrides this overload to produce its four-column row.
		/// </summary>
		protected virtual TableRow AddRow(string omschrijving, double value, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
			if (skipEmpty && IsEmptyValue(value))
				return Nothing();

			var textType = GetTextType(isTotal);
			var numericType = GetNumericType(isTotal);

			return CreateRow(omschrijving, string.Empty, value, scale, identlvl, textType, numericType);
		}

		/// <summary>
		/// Passes the date unscaled to the DateTime CreateRow overload.
		/// </summary>
		protected virtual TableRow AddRow(string omschrijving, DateTime value, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
			var textType = GetTextType(isTotal);
			var numericType = GetNumericType(isTotal);

			return CreateRow(omschrijving, string.Empty, value, identlvl, textType, numericType);
		}

		protected virtual TableRow AddRow(string omschrijving, bool value, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
			var textType = GetTextType(isTotal);
			var numericType = GetNumericType(isTotal);

			return CreateRow(omschrijving, string.Empty, value, identlvl, textType, numericType);
		}

		/// <summary>
		/// Integer rows test emptiness like the double ones and use the int CreateRow, which
		/// TableAangeverMetRubriekNummer overrides.
		/// </summary>
		protected virtual TableRow AddRow(string omschrijving, int value, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
			if (skipEmpty && IsEmptyValue(value))
				return Nothing();

			var textType = GetTextType(isTotal);
			var numericType = GetNumericType(isTotal);

			return CreateRow(omschrijving, string.Empty, value, identlvl, numericType, textType);
		}

		//Dit zijn de core-methodes, deze worden ook in andere overrides gebruikt.
		protected virtual TableRow CreateRow(string omschrijving, string rubriekNummer, DateTime value, int identlvl, TextType textType, TextType textTypeRubriek) {
			// Description cell followed by a date input cell. rubriekNummer is accepted so that
			// every CreateRow overload has the same shape, but this two-column layout has no cell
			// for it.
			var row = new TableRow {
				Cells = new List<ITableCell> {
					new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType},
					new TableCellInputDate(value, TextType.Regular) {TextType = textTypeRubriek}}
			};
			return row;
		}

        protected virtual TableRow CreateRow(string omschrijving, string rubriekNummer, bool value, int identlvl, TextType textType, TextType textTypeRubriek)
        {
            // Same two-cell shape, with a boolean input cell in the amount column.
            var row = new TableRow
            {
                Cells = new List<ITableCell> {
                    new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType},
                    new TableCellInputBool(value, TextType.Regular) {TextType = textTypeRubriek}}
            };
            return row;
        }

        protected virtual TableRow CreateRow(string omschrijving, string rubriekNummer, int value, int identlvl, TextType textType, TextType textTypeRubriek) {
			// Two-cell form for integers; TableAangeverMetRubriekNummer replaces it with a
			// three-cell form.
			var row = new TableRow {
				Cells = new List<ITableCell> {
					new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType},
					new TableCellInputInt(value, TextType.Regular) {TextType = textTypeRubriek}}
			};
			return row;
		}

		protected virtual TableRow CreateRow(string omschrijving, string rubriekNummer, double value, double scale, int identlvl, TextType textType, TextType textTypeRubriek) {
			// Every caller's scale ends up in this one multiplication: 1234.5 with scale 0.001
			// prints as 1.2345. textTypeRubriek styles the amount cell, textType the description.
			var row = new TableRow {
				Cells = new List<ITableCell> {
					new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType},
					new TableCellInputNumeric(value * scale, TextType.Regular) {TextType = textTypeRubriek}}
			};
			return row;
		}
	}

	/// <summary>
	/// Four columns: a description, a basis amount and a berekening amount, plus a last column.
	/// Single-value rows put their amount in that last column, and basis/berekening rows leave it
	/// blank.
	/// </summary>
	[ComVisible(true)]
	public class TableAangeverBasisBerekening: TableAangever
	{
		/// <summary>
		/// The header is only set when showHeader is true; otherwise GetHeader is left as
		/// inherited.
		/// </summary>
		public TableAangeverBasisBerekening(bool showHeader = false) {
			GetTableColumns = () => {
				var cols =
					new List<TableColumn>
					{
						new TableColumnOmschrijving(), 
						new TableColumnAangifteRubriek(), 
						new TableColumnAangifteRubriek(), 
						new TableColumnAangifteRubriek()
					};
				return cols;
			};

            if(showHeader)
			    this.GetHeader = () => GetHeaderRow(TextResource.Text1352, TextResource.Text493);
        }
        /// <summary>
        /// Spans 3 + 1 = 4, so the aangever heading sits over the last column only.
        /// </summary>
        public TableRow GetHeaderRow(string omschrijving, string aangever) {
			var row = new TableRow(new List<ITableCell> { new TableCellOmschrijving(omschrijving) {ColumnSpan = 3, CellType = CellType.BijlageTableHeaderCell}
				, new TableCellOmschrijving(aangever) {TextAlign = TextAlign.Center, ColumnSpan = 1, CellType = CellType.BijlageTableHeaderCell} });
			return row;
		}

		/// <summary>
		/// Heading row spanning all four columns.
		/// </summary>
		protected override TableRow AddRow(string omschrijving) {
			var row = new TableRow {
				Cells = new List<ITableCell>
				{
					new TableCellOmschrijving(omschrijving) {
						ColumnSpan = 4
					}
				}
			};
			return row;
		}

		//eerste kolom is basisbedrag, tweede is berekening: zie header
		protected TableRow AddRowBasisBerekening(string omschrijving, double basis, double berekening, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
		{
			// isTotal styles only the description and the trailing blank cell; the two amount
			// cells are always Regular.
			var textType = GetTextType(isTotal);
			var numericType = GetNumericType(isTotal);

			// With an empty basis the description spans 2, so berekening still lands in the third
			// column: 2+1+1 = 4 here versus 1+1+1+1 = 4 below.
			if (IsEmptyValue(basis))
			{
				var emptyRow = new TableRow
				{
					Cells = new List<ITableCell>
					{
						new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType,ColumnSpan = 2},
						new TableCellInputNumeric(berekening * scale, TextType.Regular),
						new TableCellInputText(string.Empty, TextType.Regular, 1) {TextType = numericType}
					}
				};
				return emptyRow;
			}

			var row = new TableRow
			{
				Cells = new List<ITableCell>
				{
					new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType,ColumnSpan = 1},
					new TableCellInputNumeric(basis * scale, TextType.Regular),
					new TableCellInputNumeric(berekening * scale, TextType.Regular),
					new TableCellInputText(string.Empty, TextType.Regular, 1) {TextType = numericType}
				}
			};
			return row;
		}

		/// <summary>
		/// Redirects this overload to the four-column CreateRow below. The inherited AddRow
		/// overloads with rubriek, Concept or Context still go through the virtual two-cell
		/// CreateRow.
		/// </summary>
		protected override TableRow AddRow(string omschrijving, double value, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
		{
			if (skipEmpty && IsEmptyValue(value))
				return Nothing();

			var textType = GetTextType(isTotal);
			var numericType = GetNumericType(isTotal);

			return CreateRow(omschrijving, value, scale, identlvl, textType, numericType);
		}

		/// <summary>
		/// Not an override, since its parameter list differs. The description spans 3 columns, so
		/// the amount lands in the fourth.
		/// </summary>
		protected TableRow CreateRow(string omschrijving, double value, double scale, int identlvl, TextType textType, TextType textTypeRubriek)
		{
			var row = new TableRow {
				Cells = new List<ITableCell> {
					new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType, ColumnSpan = 3},
					new TableCellInputNumeric(value * scale, TextType.Regular) {TextType = textTypeRubriek}}
			};
			return row;
		}
	}

	/// <summary>
	/// Three columns, with the rubriek number between the description and the amount; unlike the
	/// basis table, the header is always set.
	/// </summary>
	[ComVisible(true)]
	public class TableAangeverMetRubriekNummer : TableAangever
	{
		public TableAangeverMetRubriekNummer() {
			GetTableColumns = () => {
				var cols =
					new List<TableColumn>
					{
						new TableColumnOmschrijving(), 
						new TableColumnRubriekNummers(), 
						new TableColumnAangifteRubriek()
					};
				return cols;
			};
			this.GetHeader = () => GetHeaderRow(TextResource.Text1352, TextResource.Text493);
		}

		/// <summary>
		/// Spans 1 + 2 = 3, so the aangever heading covers both the rubriek and the amount columns.
		/// </summary>
		public TableRow GetHeaderRow(string omschrijving, string aangever) {
			var row = new TableRow(new List<ITableCell> {
				new TableCellOmschrijving(omschrijving) {CellType = CellType.BijlageTableHeaderCell}, 
				new TableCellOmschrijving(aangever) {TextAlign = TextAlign.Center, ColumnSpan = 2, CellType = CellType.BijlageTableHeaderCell} });
			return row;
		}

		/// <summary>
		/// Heading row spanning all three columns.
		/// </summary>
		protected override TableRow AddRow(string omschrijving) {
			var row = new TableRow {
				Cells = new List<ITableCell>
				{
					new TableCellOmschrijving(omschrijving) {
						ColumnSpan = 3
					}
				}
			};
			return row;
		}

		/// <summary>
		/// The rubriek cell is blanked when the value is empty, so a zero row shows no rubriek
		/// number. The rubriek and amount cells share textTypeRubriek.
		/// </summary>
		protected override TableRow CreateRow(string omschrijving, string rubriekNummer, int value, int identlvl, TextType textType, TextType textTypeRubriek) {
			var row = new TableRow {
				Cells = new List<ITableCell> {
					new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType}, 
					new TableCellRubriekNummers(IsEmptyValue(value) ? string.Empty : rubriekNummer, TextType.Regular) {TextType = textTypeRubriek},
					new TableCellInputInt(value, TextType.Regular) {TextType = textTypeRubriek}}
			};
			return row;
		}

		/// <summary>
		/// Emptiness is tested on the unscaled value, before the multiplication in the amount cell.
		/// Because AddRow calls CreateRow virtually, every double row in this table gets the middle
		/// cell, even those built with an empty rubriek.
		/// </summary>
		protected override TableRow CreateRow(string omschrijving, string rubriekNummer, double value, double scale, int identlvl, TextType textType, TextType textTypeRubriek) {
			var row = new TableRow {
				Cells = new List<ITableCell> {
					new TableCellOmschrijving(omschrijving) {IdentLvl = identlvl, TextType = textType}, 
					new TableCellRubriekNummers(IsEmptyValue(value) ? string.Empty : rubriekNummer, TextType.Regular) {TextType = textTypeRubriek},
					new TableCellInputNumeric(value * scale, TextType.Regular) {TextType = textTypeRubriek}}
			};
			return row;
		}
	}
}
