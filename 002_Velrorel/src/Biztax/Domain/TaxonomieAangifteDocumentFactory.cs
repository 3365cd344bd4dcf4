using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Domain.Concepts;

namespace Velrorel.Biztax.Domain
{
	/// <summary>
	/// Builds the main return from its taxonomy, in the shape of the printout: one chapter with one
	/// table that holds a row for every field code, in the order of the field codes. Each row shows
	/// its field code as box label and takes its text from the concept name without its "_D"
	/// (duration) suffix; a name with no text in the return's texts shows as itself.
	/// </summary>
	public abstract class TaxonomieAangifteDocumentFactory : IHoofdaangifteDocumentFactory
	{
        private readonly Type _taxonomie;
        private readonly ResourceManager _teksten;

        protected TaxonomieAangifteDocumentFactory(Type taxonomie, ResourceManager teksten)
        {
            _taxonomie = taxonomie;
            _teksten = teksten;
        }

        /// <summary>
        /// Each call builds a new, independent object graph.
        /// </summary>
        public IAangifteDocument Create()
        {
            // Some fields have more than one name in the taxonomy: each field gets one row, named
            // after its first name that has a text, as the printout does.
            var entries = Enum.GetNames(_taxonomie)
                .GroupBy(naam => (int)Enum.Parse(_taxonomie, naam))
                .OrderBy(namen => namen.Key)
                .Select(namen => new AangifteDocumentTableEntry(TekstNaam(namen, _teksten)) { RubriekIds = new List<int> { namen.Key }, ConceptRubriekNummer = namen.Key.ToString(), HasBijlageButton = false, HasDetailsButton = false, BijlageNaam = "", IdentLevel = 0, TextStyle = TextStyles.Text })
                .ToArray();

            return new AangifteDocument("Belastingen.Core.Entities.Label")
            {
                Chapters = new[]
                {
                    new AangifteDocumentChapter("Title")
                    {
                        Tables = new[]
                        {
                            new AangifteDocumentTable("Title", ConceptTypes.Duration) { Entries = entries }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// The resource id of the first of a field's names that has a text, else that of its first
        /// name; the main return and its printout name a field by it.
        /// </summary>
        internal static string TekstNaam(IEnumerable<string> namen, ResourceManager teksten)
        {
            return namen.Select(ResourceId).FirstOrDefault(id => teksten.GetString(id) != null) ?? ResourceId(namen.First());
        }

        private static string ResourceId(string naam)
        {
            return naam.EndsWith("_D") ? naam.Substring(0, naam.Length - 2) : naam;
        }
    }
}
