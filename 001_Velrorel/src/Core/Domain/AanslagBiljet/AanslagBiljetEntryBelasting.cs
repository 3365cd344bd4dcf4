namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Overview row showing a tax amount with no base or rate.
    /// </summary>
    public class AanslagBiljetEntryBelasting: IAanslagBiljetEntryBelasting
    {
        public bool HasRubriekId { get; set; }

        public string RubriekId { get; set; }

        public double Resultaat { get; set; }

        public string DescriptionId { get; set; }

        public bool IsCustomDescription { get; set; }

        /// <summary>
        /// Aanduiden of de beschrijving links of rechts uitgelijnd moet worden.
        /// </summary>
        public bool IsLeftAlign { get; set; }

        /// <summary>
        /// Aanduiden of er ingesprongen moet worden.
        /// </summary>
        public int IdentLvl { get; set; }

        /// <summary>
        /// Aanduiden dat de 'Resultaat'-veld onderlijnt moet worden en dat de tekst in 'bold' moet weergegeven worden.
        /// </summary>
        public bool IsTotal { get; set; }

        /// <summary>
        /// When set, ContainsData treats the row as data even when Resultaat is near zero.
        /// </summary>
        public bool ShowIfZero { get; set; }
    }
}
