/*
 * Wraps a PbRubriek that holds a double and exposes its id, its formatted number and its value.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class Context
    {
        public PbContext ContextInfo { get; set; }
        public PbRubriek<double> Rubriek { get; set; }

        public bool IsDefault()
        {
            return Rubriek.HasDefaultValue();
        }

        /// <summary>
        /// Id 0 counts as having no rubriek number, and both number strings are then empty.
        /// </summary>
        public bool HasRubriekNummer
        {
            get { return Rubriek.Id != 0; }
        }

        public string GetRubriekNummer
        {
            get { return HasRubriekNummer ? Rubriek.Id.ToString() : string.Empty; }
        }

        /// <summary>
        /// Uses the GetFullRubriekNummer format, so id 42 with control number 7 becomes "0042-07".
        /// </summary>
        public string GetRubriekNummerFull
        {
            get { return HasRubriekNummer ? Rubriek.GetFullRubriekNummer() : string.Empty; }
        }

        /// <summary>
        /// Reads and writes the rubriek directly, so a change is visible to every holder of the
        /// same PbRubriek.
        /// </summary>
        public double Value
        {
            get { return Rubriek.Value; }
            set { Rubriek.Value = value; }
        }

        public Context(PbRubriek<double> rubriek)
        {
            Rubriek = rubriek;
        }
    }
}
