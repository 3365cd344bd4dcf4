namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Base contract for one row of the assessment table. The specialised entries add a basis, a
    /// rate or an interval on top of it. HasRubriekId is settable on its own, so keep it in step
    /// with RubriekId. RubriekId is a string here, while several factories take the number as an
    /// int, so the conversion happens inside those factories.
    /// </summary>
    public interface IAanslagBiljetEntry
    {
        /// <summary>
        /// Heeft deze entry een rubrieknummer?
        /// Als dit niet zo is, dan is het vooral een malplaatje
        /// nodig voor het renderen (bv. geen rubrieknummer voor totaal
        /// voorafbetalingen)
        /// check: Hoofdaangifte.xaml
        /// </summary>
        bool HasRubriekId { get; set; }

        /// <summary>
        /// Het nummer van de rubriek
        /// Bv 25500, uit aanslagbiljet ven (aangiftepapier),
        /// het belastbaar inkomen, het is schrijven, je moet de rubrieknummers
        /// kennen :)
        /// </summary>
        string RubriekId { get; set; }
        
        /// <summary>
        /// het resultaat van een berekening van een entry
        /// </summary>
        double Resultaat { get; set; }

        /// <summary>
        /// Welke description moet er aan deze entry gelinkt zijn
        /// Werkt sowieso bij alle talen, alsook een custom description
        /// </summary>
        string DescriptionId { get; set; }

        /// <summary>
        /// Is de description een custom description? Gaat voor rapportages ook wel
        /// opgelost worden aan de hand van een resourcemanager, nu nog niet
        /// voor rpb.
        /// </summary>
        bool IsCustomDescription { get; set; }

        /// <summary>
        /// Dient voor rendering van aanslagbiljet: is dit entry LeftAlign?
        /// Zie hoofdaangifte.aspx voor meer info over de rendering
        /// </summary>
        bool IsLeftAlign { get; set; }

        /// <summary>
        /// Welke indent moet deze entry krijgen?
        /// </summary>
        int IdentLvl { get; set; }
        
        /// <summary>
        /// Toont deze entry een total? (nodig voor rendering aanslagbiljet, zie aanslagbiljet.xaml)
        /// </summary>
        bool IsTotal { get; set; }

        /// <summary>
        /// Toon deze entry indien de waarde ervan 0 is.
        /// </summary>
        bool ShowIfZero { get; set; }
    }
}
