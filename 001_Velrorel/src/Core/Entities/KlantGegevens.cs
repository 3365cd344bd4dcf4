/*
 * Holds a customer's names, company and company abbreviation; NaamEnVoornaam joins Naam and
 * Voornaam with one space, surname first.
 */
namespace Velrorel.Core.Entities
{
    public class KlantGegevens : IKlantGegevens
    {
        public string Voornaam { get; set; }

        public string Naam { get; set; }

        public string Bedrijf { get; set; }

        public string Afkorting { get; set; }

        public string NaamEnVoornaam
        { 
            get { return string.Format("{0} {1}", Naam, Voornaam); }
        }
    }
}
