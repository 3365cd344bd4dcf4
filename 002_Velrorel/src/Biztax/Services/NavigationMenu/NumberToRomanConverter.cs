/*
 * Converts 1 to 3999 to a Roman numeral. It subtracts greedily over a descending value table that
 * already holds the subtractive pairs, so no look-ahead is needed.
 */
using System;
using System.Text;

namespace Velrorel.Biztax.Services.NavigationMenu
{
    /// <summary>
    /// Writes a chapter number as a Roman numeral (1 = I, 4 = IV, 9 = IX ...).
    /// </summary>
    public class NumberToRomanConverter
    {
        /// <summary>
        /// Waarden and Tekens are parallel arrays and must stay the same length and in descending
        /// order.
        /// </summary>
        private static readonly int[] Waarden = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] Tekens = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        public string To(int number)
        {
            if (number < 1 || number > 3999) throw new ArgumentOutOfRangeException("number");
            var result = new StringBuilder();
            for (var i = 0; i < Waarden.Length; i++)
            {
                // Example: 1994 appends M (994 left), CM (94), XC (4) and IV (0), giving MCMXCIV.
                while (number >= Waarden[i])
                {
                    result.Append(Tekens[i]);
                    number -= Waarden[i];
                }
            }
            return result.ToString();
        }
    }
}
