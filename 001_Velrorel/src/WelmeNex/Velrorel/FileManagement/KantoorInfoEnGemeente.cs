/*
 * Holds one control office as thirteen COM-visible strings: names, address, phone and fax numbers,
 * a number and a directory. It can be built from a positional string array or from thirteen
 * separate arguments. Every value stays settable through a property. Equality and hashing cover
 * all thirteen fields, so two instances with the same text in every field count as the same office
 * in dictionaries and sets.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.FileManagement
{
    [ComVisible(true)]
    public class KantoorInfoEnGemeente
    {
        string _controleNaam1;
        string _controleNaam2;
        string _controleNaam3;
        string _controleStraat;
        string _controlPostcode;
        string _controleGemeente;
        string _controleTel1;
        string _controleTel2;
        string _controleTel3;
        string _controleFax1;
        string _controleFax2;
        /// <summary>
        /// Filled from position 12 of the array, or from the id parameter.
        /// </summary>
        string _controleNr;
        /// <summary>
        /// Filled from position 11 of the array, or from the last constructor parameter.
        /// </summary>
        string _controleDir;

        /// <summary>
        /// Reads positions 0 to 12 only, so the array needs at least thirteen entries and anything
        /// beyond is ignored. Position 11 is the directory and 12 the number, the reverse of the
        /// parameter order in the other constructor.
        /// </summary>
        public KantoorInfoEnGemeente(string[] args)
        {
            _controleNaam1 = args[0];
            _controleNaam2 = args[1];
            _controleNaam3 = args[2];
            _controleStraat = args[3];
            _controlPostcode = args[4];
            _controleGemeente = args[5];
            _controleTel1 = args[6];
            _controleTel2 = args[7];
            _controleTel3 = args[8];
            _controleFax1 = args[9];
            _controleFax2 = args[10];
            _controleDir = args[11];
            _controleNr = args[12];
        }

       
        /// <summary>
        /// Takes id before dir, whereas the array constructor reads the directory first.
        /// </summary>
        public KantoorInfoEnGemeente(string naam1, string naam2, string naam3, string straat, string postCode,
            string gemeente, string telefoon1, string telefoon2, string telefoon3, string fax1, string fax2, string id, string dir)
        {
            _controleNaam1 = naam1;
            _controleNaam2 = naam2;
            _controleNaam3 = naam3;
            _controleStraat = straat;
            _controlPostcode = postCode;
            _controleGemeente = gemeente;
            _controleTel1 = telefoon1;
            _controleTel2 = telefoon2;
            _controleTel3 = telefoon3;
            _controleFax1 = fax1;
            _controleFax2 = fax2;
            _controleDir = dir;
            _controleNr = id;
        }

        
        public string ControleNaam1 { get { return _controleNaam1; } set { _controleNaam1 = value; } }

        
        public string ControleNaam2 { get { return _controleNaam2; } set { _controleNaam2 = value; } }

        
        public string ControleNaam3 { get { return _controleNaam3; } set { _controleNaam3 = value; } }


        
        public string ControleStraat { get { return _controleStraat; } set { _controleStraat = value; } }

        
        public string ControlePostCode { get { return _controlPostcode; } set { _controlPostcode = value; } }

        
        public string ControleGemeente { get { return _controleGemeente; } set { _controleGemeente = value; } }


        
        public string ControleTel1 { get { return _controleTel1; } set { _controleTel1 = value; } }

        
        public string ControleTel2 { get { return _controleTel2; } set { _controleTel2 = value; } }

        
        public string ControleTel3 { get { return _controleTel3; } set { _controleTel3 = value; } }

      
        public string ControleFax1 { get { return _controleFax1; } set { _controleFax1 = value; } }

        
        public string ControleFax2 { get { return _controleFax2; } set { _controleFax2 = value; } }

        
        public string ControleDir { get { return _controleDir; } set { _controleDir = value; } }

        
        public string ControleNr { get { return _controleNr; } set { _controleNr = value; } }

        #region Equals members
        /// <summary>
        /// Compares field by field with the static object.Equals, so two null fields count as equal
        /// while null and an empty string do not. String comparison is ordinal and case-sensitive,
        /// so "Gent" and "GENT" differ.
        /// </summary>
        public bool Equals(KantoorInfoEnGemeente obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj._controleNaam1, _controleNaam1)
                && Equals(obj._controleNaam2, _controleNaam2)
                && Equals(obj._controleNaam3, _controleNaam3)
                && Equals(obj._controleStraat, _controleStraat)
                && Equals(obj._controlPostcode, _controlPostcode)
                && Equals(obj._controleGemeente, _controleGemeente)
                && Equals(obj._controleTel1, _controleTel1)
                && Equals(obj._controleTel2, _controleTel2)
                && Equals(obj._controleTel3, _controleTel3)
                && Equals(obj._controleFax1, _controleFax1)
                && Equals(obj._controleFax2, _controleFax2)
                && Equals(obj._controleNr, _controleNr)
                && Equals(obj._controleDir, _controleDir);
        }

        /// <summary>
        /// The exact-type check means a subclass instance never equals a base instance, even when
        /// all fields match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(KantoorInfoEnGemeente)) return false;
            return Equals((KantoorInfoEnGemeente)obj);
        }

        /// <summary>
        /// Folds each field into the result by multiplying by 397 and XOR-ing in the next field's
        /// hash, using 0 for null. Overflow wraps in the default unchecked context. With only the
        /// first two fields set, hashes h1 and h2 give (h1 * 397) ^ h2, and each later null field
        /// multiplies the result by 397 again. Field order matters, so swapping two values usually
        /// changes the hash. Every field is settable, so changing one while the instance sits in a
        /// hash-based collection leaves it filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            int result = (_controleNaam1 != null ? _controleNaam1.GetHashCode() : 0);
            result = (result * 397) ^ (_controleNaam2 != null ? _controleNaam2.GetHashCode() : 0);
            result = (result * 397) ^ (_controleNaam3 != null ? _controleNaam3.GetHashCode() : 0);
            result = (result * 397) ^ (_controleStraat != null ? _controleStraat.GetHashCode() : 0);
            result = (result * 397) ^ (_controlPostcode != null ? _controlPostcode.GetHashCode() : 0);
            result = (result * 397) ^ (_controleGemeente != null ? _controleGemeente.GetHashCode() : 0);
            result = (result * 397) ^ (_controleTel1 != null ? _controleTel1.GetHashCode() : 0);
            result = (result * 397) ^ (_controleTel2 != null ? _controleTel2.GetHashCode() : 0);
            result = (result * 397) ^ (_controleTel3 != null ? _controleTel3.GetHashCode() : 0);
            result = (result * 397) ^ (_controleFax1 != null ? _controleFax1.GetHashCode() : 0);
            result = (result * 397) ^ (_controleFax2 != null ? _controleFax2.GetHashCode() : 0);
            result = (result * 397) ^ (_controleNr != null ? _controleNr.GetHashCode() : 0);
            result = (result * 397) ^ (_controleDir != null ? _controleDir.GetHashCode() : 0);
            return result;
        }
        #endregion
    }
}
