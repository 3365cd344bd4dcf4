namespace Velrorel.Core.Entities
{
    /// <summary>
    /// Een methode om gegevens van de klant bij te houden.
    /// </summary>
    public interface IKlantGegevens
    {
        string Voornaam { get; set; }
        string Naam { get; set; }
        string Bedrijf { get; set; }

        /// <summary>
        /// Read-only, so set Naam and Voornaam instead.
        /// </summary>
        string NaamEnVoornaam { get; }

        string Afkorting { get; set; }
    }
}
