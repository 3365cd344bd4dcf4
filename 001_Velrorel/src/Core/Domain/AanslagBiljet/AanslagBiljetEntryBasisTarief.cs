namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Overview row showing a base, a percentage rate and the result.
    /// </summary>
    public class AanslagBiljetEntryBasisTarief : IAanslagBiljetEntryBasisTarief
    {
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

        public bool ShowIfZero { get; set; }

        public bool HasRubriekId { get; set; }

        public string RubriekId { get; set; }

        public double Basis { get; set; }

        /// <summary>
        /// Percentage, so the factories compute Resultaat as Basis * Tarief / 100.
        /// </summary>
        public double Tarief { get; set; }

        /// <summary>
        /// Decimals for showing Tarief; the constructor sets it to 2.
        /// </summary>
        public int DecimalPlacesTarief { get; set; }

        public string DescriptionId { get; set; }

        public bool IsCustomDescription { get; set; }

        public double Resultaat { get; set; }

        
        public AanslagBiljetEntryBasisTarief()
        {
            DecimalPlacesTarief = 2;
        }
    }
}
