/*
 * Attachment made of thirty-nine row tables, each created in the constructor under a numeric code
 * and bound to a get-only property whose name repeats that code. Thirty-eight share the
 * BijlageVuKostPctBedragUitlegRowEntry row type with its row mapping; table 1205 alone uses
 * BijlageVuAutokostenRowEntry with the Autokosten mapping. Unlike Bijlage328L, this class hooks no
 * row events and defines no Commit, so it derives no totals or error flags from the rows itself.
 */
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class BijlageDetailVerworpenUitgaven : Bijlage
    {
        /// <summary>
        /// Get-only auto-properties can be assigned only in the constructor, so the set of tables
        /// is fixed once the object exists.
        /// </summary>
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1201 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1202 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1203 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1204 { get; }
        /// <summary>
        /// This is the only table with the Autokosten row type; its constructor line pairs
        /// AddTable&lt;BijlageVuAutokostenRowEntry&gt; with WithAutokostenRowMapping to match this
        /// property type.
        /// </summary>
        public AangifteTable<BijlageVuAutokostenRowEntry> Table1205 { get; }
        /// <summary>
        /// Declarations are not in numeric order: 1234 follows 1205 and 1235 follows 1206, and the
        /// constructor calls AddTable in this same sequence.
        /// </summary>
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1234 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1206 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1235 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1207 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1208 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1209 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1210 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1211 { get; }
        /// <summary>
        /// The only code outside the 12xx range, 2213, sits between 1211 and 1212 both in this list
        /// and in the constructor.
        /// </summary>
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table2213 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1212 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1214 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1215 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1216 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1217 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1218 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1233 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1220 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1232 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1222 { get; }
        /// <summary>
        /// 1263 and 1264 follow 1222 here, and 1266 comes near the end, after 1229.
        /// </summary>
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1263 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1264 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1223 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1236 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1225 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1230 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1231 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1237 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1238 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1226 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1227 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1228 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1229 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1266 { get; }
        public AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> Table1239 { get; }

        /// <summary>
        /// The base constructor receives BiztaxAangifteNummers.VerworpenUitgaven. Each line below
        /// creates a table with AddTable under the code that names its property, then chains a
        /// row-mapping extension; because the result is assigned to a typed property, the mapping
        /// call yields an AangifteTable of the same row type.
        /// </summary>
        public BijlageDetailVerworpenUitgaven(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.VerworpenUitgaven)
        {
            // Adding a table takes three matching edits: a property, an AddTable call with the
            // same code, and the mapping that suits the row type. A mistyped code here would bind
            // the property to another table number without any compile error.
            Table1201 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1201).WithKostPctBedragUitlegRowMapping();
            Table1202 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1202).WithKostPctBedragUitlegRowMapping();
            Table1203 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1203).WithKostPctBedragUitlegRowMapping();
            Table1204 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1204).WithKostPctBedragUitlegRowMapping();
            Table1205 = AddTable<BijlageVuAutokostenRowEntry>(1205).WithAutokostenRowMapping();
            Table1234 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1234).WithKostPctBedragUitlegRowMapping();
            Table1206 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1206).WithKostPctBedragUitlegRowMapping();
            Table1235 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1235).WithKostPctBedragUitlegRowMapping();
            Table1207 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1207).WithKostPctBedragUitlegRowMapping();
            Table1208 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1208).WithKostPctBedragUitlegRowMapping();
            Table1209 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1209).WithKostPctBedragUitlegRowMapping();
            Table1210 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1210).WithKostPctBedragUitlegRowMapping();
            Table1211 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1211).WithKostPctBedragUitlegRowMapping();
            Table2213 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(2213).WithKostPctBedragUitlegRowMapping();
            Table1212 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1212).WithKostPctBedragUitlegRowMapping();
            Table1214 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1214).WithKostPctBedragUitlegRowMapping();
            Table1215 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1215).WithKostPctBedragUitlegRowMapping();
            Table1216 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1216).WithKostPctBedragUitlegRowMapping();
            Table1217 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1217).WithKostPctBedragUitlegRowMapping();
            Table1218 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1218).WithKostPctBedragUitlegRowMapping();
            Table1233 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1233).WithKostPctBedragUitlegRowMapping();
            Table1220 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1220).WithKostPctBedragUitlegRowMapping();
            Table1232 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1232).WithKostPctBedragUitlegRowMapping();
            Table1222 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1222).WithKostPctBedragUitlegRowMapping();
            Table1263 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1263).WithKostPctBedragUitlegRowMapping();
            Table1264 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1264).WithKostPctBedragUitlegRowMapping();
            Table1223 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1223).WithKostPctBedragUitlegRowMapping();
            Table1236 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1236).WithKostPctBedragUitlegRowMapping();
            Table1225 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1225).WithKostPctBedragUitlegRowMapping();
            Table1230 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1230).WithKostPctBedragUitlegRowMapping();
            Table1231 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1231).WithKostPctBedragUitlegRowMapping();
            Table1237 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1237).WithKostPctBedragUitlegRowMapping();
            Table1238 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1238).WithKostPctBedragUitlegRowMapping();
            Table1226 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1226).WithKostPctBedragUitlegRowMapping();
            Table1227 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1227).WithKostPctBedragUitlegRowMapping();
            Table1228 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1228).WithKostPctBedragUitlegRowMapping();
            Table1229 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1229).WithKostPctBedragUitlegRowMapping();
            Table1266 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1266).WithKostPctBedragUitlegRowMapping();
            // The last table created is 1239; the constructor sets no default rows or handlers
            // afterwards, so every table starts with whatever AddTable and its mapping provide.
            Table1239 = AddTable<BijlageVuKostPctBedragUitlegRowEntry>(1239).WithKostPctBedragUitlegRowMapping();
        }
    }
}
