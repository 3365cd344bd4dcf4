namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Base-and-rate row that also carries an interval in MinValue and MaxValue.
    /// </summary>
    public class AanslagBiljetEntryBasisTariefMetInterval : IAanslagBiljetEntryBasisTariefMetInterval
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

        public string RubriekId{ get; set; }


        public double Basis { get; set; }

        public double Tarief { get; set; }

        /// <summary>
        /// Decimals for showing Tarief; the constructor sets it to 2.
        /// </summary>
        public int DecimalPlacesTarief { get; set; }

        /// <summary>
        /// Stored for display only. Nothing here limits Basis or Resultaat to this range.
        /// </summary>
        public double MinValue { get; set; }

        public double MaxValue { get; set; }

        public string DescriptionId { get; set; }

        public bool IsCustomDescription { get; set; }

        public double Resultaat { get; set; }

        public AanslagBiljetEntryBasisTariefMetInterval()
        {
            DecimalPlacesTarief = 2;
        }
    }
}
