/*
 * Prints the filled-in declaration rubrieken as rows of up to four code/value pairs. GetRows
 * always starts with a prepayments row for internal ids 170–173, whatever their content. It then
 * walks the rubrieken, keeps those that are filled, mapped by the injected mapper, and not
 * prepayments, and buffers their ids in groups of four. Each group goes through AddLocalRow, which
 * maps each id to its declaration code and formats its value by runtime type.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing.Elements;
using Velrorel.Core.Services.DataFormatter;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Printing.Tables
{
    public class IngevuldeAangifteRubriekenTable : TableCreaterIngevuldeAangifteRubrieken
    {
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;

        public IAangifte Aangifte { get; set; }
        
        public IngevuldeAangifteRubriekenTable(IAangifte aangifte, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            _rubriekMapper = rubriekMapper;
            Aangifte = aangifte;
        }

        public override IEnumerable<TableRow> GetRows()
        {
            // The prepayments row comes first even when none of 170–173 is filled, because those
            // values are passed through as collection.Get returns them.
            var rows = new List<TableRow> {AddVoorafbetalingen(Aangifte.Rubrieken)};

            // Buffers the ids for the row being built. It is flushed when it reaches four, and
            // once more after the loop.
            var localIds = new List<int>();

            foreach (var kvp in Aangifte.Rubrieken)
            {
                var rubriek = kvp.Value;
                // The range is inclusive, 170 through 173, so all four prepayment ids are
                // excluded. They are already in the first row and would otherwise print twice.
                var isVa = rubriek.Id >= 170 && rubriek.Id <= 173;

                // A rubriek that is unmapped would have no code to print, so it is skipped even
                // when filled.
                if (!rubriek.IsIngevuld() || !_rubriekMapper.Has(rubriek.Id) || isVa) continue;

                localIds.Add(rubriek.Id);

                // Example: six qualifying ids give one full row at the fourth id. The remaining
                // two are emitted after the loop, with the last two slots empty.
                if (localIds.Count == 4)
                {
                    rows.Add(AddLocalRow(Aangifte.Rubrieken, localIds));
                    localIds.Clear();
                }
            }

            // Catches a final partial group of 1 to 3 ids.
            if (localIds.Count > 0)
            {
                rows.Add(AddLocalRow(Aangifte.Rubrieken, localIds));
            }

            return rows;
        }

        /// <summary>
        /// Returns null past the end of the list, which tells the callers to leave that slot blank.
        /// </summary>
        private int? GetRubriekId(List<int> rubriekIds, int index)
        {
            if (rubriekIds.Count <= index)
                return null;

            return rubriekIds[index];
        }

        /// <summary>
        /// Public so a row can be built for any id list. Ids beyond the fourth are ignored, and
        /// missing slots get "" for both the code and the value.
        /// </summary>
        public TableRow AddLocalRow(RubriekCollection aangifte, List<int> rubriekIds)
        {
            var id1 = GetRubriekId(rubriekIds, 0);
            var value1 = GetValue(aangifte, id1);
            var aangRu1 = GetRubrieknummer(id1);

            var id2 = GetRubriekId(rubriekIds, 1);
            var value2 = GetValue(aangifte, id2);
            var aangRu2 = GetRubrieknummer(id2);

            var id3 = GetRubriekId(rubriekIds, 2);
            var value3 = GetValue(aangifte, id3);
            var aangRu3 = GetRubrieknummer(id3);

            var id4 = GetRubriekId(rubriekIds, 3);
            var value4 = GetValue(aangifte, id4);
            var aangRu4 = GetRubrieknummer(id4);

            return AddRow(aangRu1, value1, aangRu2, value2, aangRu3, value3, aangRu4, value4);
        }

        private string GetRubrieknummer(int? id)
        {
            return id.HasValue ? GetAangifteRubriek(id.Value) : "";
        }

        private string GetValue(RubriekCollection aangifte, int? id)
        {
            // The id is used directly with GetRubriek. Ids reaching this point came from Rubrieken
            // and passed the mapper check.
            return id.HasValue ? Format(aangifte.GetRubriek(id.Value)) : "";
        }

        private string GetAangifteRubriek(int internalId)
        {
            return _rubriekMapper.Map(internalId);
        }

        /// <summary>
        /// Chooses the formatter overload by the rubriek's generic type. Int values go through
        /// FormatGeneric, and any other type falls back to Value.ToString(). A new formatter
        /// service is created per value.
        /// </summary>
        private static string Format(IRubriek rubriek)
        {
            var formatter = new DataFormatterService();

            switch (rubriek)
            {
                case Rubriek<double> rubriekDouble:
                    return formatter.Format(rubriekDouble.Value);

                case Rubriek<int> rubriekInt:
                    return formatter.FormatGeneric(rubriekInt.Value);

                case Rubriek<bool> rubriekBool:
                    return formatter.Format(rubriekBool.Value);

                case Rubriek<System.DateTime> rubriekDate:
                    return formatter.Format(rubriekDate.Value);

                default:
                    return rubriek.Value.ToString();
            }
        }

        /// <summary>
        /// VaShort is formatted with the prepayment number 1 to 4, paired in order with rubrieken
        /// 170 to 173.
        /// </summary>
        private TableRow AddVoorafbetalingen(RubriekCollection collection)
        {
            return AddRow(
                    string.Format(VenbBerekeningRubriekenTxt.VaShort, 1), collection.Get(170),
                    string.Format(VenbBerekeningRubriekenTxt.VaShort, 2), collection.Get(171),
                    string.Format(VenbBerekeningRubriekenTxt.VaShort, 3), collection.Get(172),
                    string.Format(VenbBerekeningRubriekenTxt.VaShort, 4), collection.Get(173));
        }
    }
}
