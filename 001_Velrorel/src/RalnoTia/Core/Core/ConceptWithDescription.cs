/*
 * Attaches a description text to a Concept.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class ConceptWithDescription
    {
        public string Omschrijving { get; set; }

        public Concept Concept { get; set; }

        /// <summary>
        /// Keeps the given Concept itself, so later changes to that Concept show here too.
        /// </summary>
        public ConceptWithDescription(string omschrijving, Concept concept)
        {
            Omschrijving = omschrijving;
            Concept = concept;
        }

        public ConceptWithDescription(string omschrijving, double aangever, double partner)
        {
            Omschrijving = omschrijving;
            Concept = Concept.CreateWithValues(aangever, partner);
        }

        /// <summary>
        /// Each string that is null or fails double.TryParse with the current culture becomes 0, so
        /// the arguments ("x", null) give a Concept of 0 and 0.
        /// </summary>
        public ConceptWithDescription(string omschrijving, string aangeverString, string partnerString)
        {
            double aangever;
            if (!double.TryParse(aangeverString, out aangever))
                aangever = 0;

            double partner;
            if (!double.TryParse(partnerString, out partner))
                partner = 0;

            Omschrijving = omschrijving;
            Concept = Concept.CreateWithValues(aangever, partner);
        }
    }
}
