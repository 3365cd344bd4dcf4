/*
 * Turns internal rubriek ids into the codes used on the declaration, using one switch in
 * GetAangifteRubriek. Has and Map both go through that switch. Has tells whether an id has an
 * entry at all. Map returns the entry or falls back to the id's own digits, so callers of Map
 * always get a non-null string. Most ids map to their own number, sometimes followed by a letter
 * label. Ids 170 to 173 and 175 to 179 map to codes from 1810 to 1824.
 */
using Velrorel.Biztax.Entities;

namespace Velrorel.Rpb.Entities.Aangifte
{
    public class InternalRubriekToAangifteRubriekMapper : IInternalRubriekToAangifteRubriekMapper
    {
        /// <summary>
        /// Returns true even for ids whose code equals the id, such as 5310, so it tells whether an
        /// id is listed, not whether the code differs.
        /// </summary>
        public bool Has(int rubriekId)
        {
            return GetAangifteRubriek(rubriekId) != null;
        }

        public string Map(int rubriekId)
        {
            // Example: Map(170) gives "1811", Map(5000) gives "5000 A", and an unlisted id such as
            // 42 gives "42" through int.ToString.
            return GetAangifteRubriek(rubriekId) ?? rubriekId.ToString();
        }

        /// <summary>
        /// Returns null for any id not listed in the switch; Has depends on that null, and Map
        /// replaces it with the id's digits.
        /// </summary>
        public string GetAangifteRubriek(int rubriekId)
        {
            switch (rubriekId)
            {
                // Codes from here to 5130 carry a label after the number, and the label is part of
                // the returned string.
                case 5000: return "5000 A";
                case 5001: return "5001 A1" ;
                case 5002: return "5002 A2" ;
                case 5003: return "5003 A3" ;
                case 5004: return "5004 A4" ;
                case 5010: return "5010 B" ;
                case 5020: return "5020 C" ;
                case 5030: return "5030 D" ;
                case 5031: return "5031 D1" ;
                case 5032: return "5032 D2" ;
                case 5033: return "5033 E" ;
                case 5040: return "5040 F" ;
                case 5041: return "5041 G" ;
                case 5042: return "5042 H" ;
                case 5050: return "5050 I" ;
                case 5101: return "5101 A/P B/N" ;
                case 5103: return "5103 C" ;
                case 5110: return "5110 D" ;
                case 5111: return "5111 D1" ;
                case 5112: return "5112 D2" ;
                case 5121: return "5121 F/P G/N" ;
                case 5123: return "5123 H" ;
                case 5130: return "5130 I" ;
                case 5201: return "5201 K" ;
                case 5202: return "5202 L" ;
                case 5203: return "5203 M" ;
                // From here on the code is the id alone, so Map returns the same text it would for
                // an unlisted id, though Has still returns true.
                case 5310: return "5310";
                case 5320: return "5320";
                case 5206: return "5206";
                case 5208: return "5208";
                case 5334: return "5334";
                case 5335: return "5335";
                case 5336: return "5336";
                case 5337: return "5337";
                case 5340: return "5340";
                
                // Constraint is "1810"
                case 175: return "1810";

                // Constraint is "1811"
                case 170: return "1811";
                
                // Constraint is "1812"
                case 171: return "1812";
                
                // Constraint is "1813"
                case 172: return "1813";
                
                // Constraint is "1814"
                case 173: return "1814";

                // Constraint is "1821"
                case 176: return "1821";
                
                // Constraint is "1822"
                case 177: return "1822";
                
                // Constraint is "1823"
                case 178: return "1823";
                
                // Constraint is "1824"
                case 179: return "1824";
                
                // These groups of four match the two amounts, the string and the date that
                // AangifteRpbRubriekenProvider creates for each of 5401 to 5454.
                case 5401: return "5401";
                case 5402: return "5402";
                case 5403: return "5403";
                case 5404: return "5404";
                
                case 5411: return "5411";
                case 5412: return "5412";
                case 5413: return "5413";
                case 5414: return "5414";

                case 5421: return "5421";
                case 5422: return "5422";
                case 5423: return "5423";
                case 5424: return "5424";

                case 5431: return "5431";
                case 5432: return "5432";
                case 5433: return "5433";
                case 5434: return "5434";

                case 5441: return "5441";
                case 5442: return "5442";
                case 5443: return "5443";
                case 5444: return "5444";

                case 5451: return "5451";
                case 5452: return "5452";
                case 5453: return "5453";
                case 5454: return "5454";

                case 5510: return "5510";
                case 5520: return "5520";
                case 5531: return "5531";

                // Null marks an unlisted id; both Has and Map depend on this value.
                default: return null;
            }
        }
    }
}
