namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Overview row showing only a base. The factories never set Resultaat, so it stays 0.
    /// </summary>
    public class AanslagBiljetEntryBasisZonderTarief : IAanslagBiljetEntryBasisZonderTarief
    {
        public bool HasRubriekId { get; set; }

        public string RubriekId { get; set; }

        public double Basis { get; set; }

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
        /// The factories set this only for a positive Basis, which makes the row count as data
        /// since Resultaat stays 0.
        /// </summary>
        public bool ShowIfZero { get; set; }
    }
}
