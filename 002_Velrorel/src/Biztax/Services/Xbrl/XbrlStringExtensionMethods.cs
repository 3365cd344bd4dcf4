namespace Velrorel.Biztax.Services.Xbrl
{
    /// <summary>
    /// Tekstvormen die het Biztax-bestand verwacht.
    /// </summary>
    public static class XbrlStringExtensionMethods
    {
        /// <summary>
        /// Een IBAN zonder spaties en in hoofdletters, bv "be68 5390 0754 7034" wordt
        /// "BE68539007547034". Null wordt leeg.
        /// </summary>
        public static string FormatIbanBiztax(this string iban)
        {
            return (iban ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
        }
    }
}
