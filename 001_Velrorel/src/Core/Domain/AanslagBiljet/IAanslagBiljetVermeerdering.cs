namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Een aanslagbiljet met vermeerdering (wordt zichtbaarder in het renderpatroon
    /// in x3)
    /// </summary>
    public interface IAanslagBiljetVermeerdering
        : IAanslagBiljet
    {
        /// <summary>
        /// Een sectie voorafbetalingen
        /// </summary>
        IAanslagBiljetSectie Voorafbetalingen { get; set; }

        /// <summary>
        /// Een sectie waarin enkel de totaalrij van de voorafbetalingen
        /// gelinkt kunnen worden.
        /// </summary>
        IAanslagBiljetSectie GlobalVermeerdering { get; set; }

        /// <summary>
        /// De plaats van het totaal van de voorafbetalingen
        /// </summary>
        IAanslagBiljetEntry TotaalVoorafbetalingen { get; set; }

        /// <summary>
        /// Wordt een subtotaal (als je de totaalrij opvouwt)
        /// getoond in de tabel met de resultaten?
        /// </summary>
        bool ShowSubtotaal { get; set; }

        /// <summary>
        /// Wordt de voorafbetalingssectie getoond?
        /// </summary>
        bool ShowBerekeningVermeerdering { get; set; }

        /// <summary>
        /// een boekhoudkundige illustratie (in boekjaren onder 12 maand)
        /// Het resultaat van toepassing "Vermeerdering is lager dan"
        /// </summary>
        double VermeerderingIsLagerDan { get; set; }

        /// <summary>
        /// Een percentage van het verschuldigd bedrag (lees basis berekening op het kader 1)
        /// </summary>
        double VermeerderingIsLagerDanPct { get; set; }

        /// <summary>
        /// Toon het percentage of de absolute waarde?
        /// </summary>
        bool ShowVermeerderingIsLagerDanPct { get; set; }

        /// <summary>
        /// Als je geen percentage toont, toon dan deze.
        /// </summary>
        bool ShowVermeerderingIsLagerDan { get; set; }
    }
}
