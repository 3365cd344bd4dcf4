/*
 * Extends Rubriek with a control number, so that a rubriek can be shown as its id followed by its
 * check digits.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Velrorel.Core.Domain.Rubrieken;
using WelmeNex.Velrorel.Utility;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class PbRubriek<T> : Rubriek<T>, IPbRubriek where T : IComparable
    {
        public int IdControleNummer { get; set; }

        /// <summary>
        /// The control number comes from GlobalFunctions.BerekenControleCijfer applied to the id as
        /// invariant text. A result that is not an integer becomes 0, and a negative result is made
        /// positive.
        /// </summary>
        public PbRubriek(int id, T value)
            : base(id, value)
        {
            var controleCijferString = GlobalFunctions.BerekenControleCijfer(id.ToString(CultureInfo.InvariantCulture));
            int controleCijfer;
            IdControleNummer = Math.Abs(int.TryParse(controleCijferString, out controleCijfer) ? controleCijfer : 0);
        }

        /// <summary>
        /// Takes the control number as given, without calculating it.
        /// </summary>
        public PbRubriek(int id, int idControleNummer, T value)
            : base(id, value)
        {
            IdControleNummer = idControleNummer;
        }

        public string GetFullRubriekNummer()
        {
            return string.Format("{0:0000}-{1:00}", Id, IdControleNummer);
        }

        /// <summary>
        /// Compares the value with 0.0 through Equals.
        /// </summary>
        public bool HasDefaultValue()
        {
            return Value.Equals(0.0d);
        }
    }
}
