/*
 * Holds a declaration document as a tree: a document owns chapters, a chapter owns tables, and a
 * table owns entries, which can nest further entries. Each level starts with empty lists, so
 * callers fill them after construction. Resource ids name the text for each level, and an entry
 * links to rubrieken through RubriekIds or a numeric ConceptRubriekNummer string.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.AangifteDocuments
{
	public class AangifteDocument : IAangifteDocument
	{
		public IList<AangifteDocumentChapter> Chapters { get; set; }

		public AangifteDocument(string resourceId)
		{
			Chapters = new List<AangifteDocumentChapter>();
		}
	}

	public class AangifteDocumentChapter
	{
		public string ResourceId { get; private set; }

		public IList<AangifteDocumentTable> Tables { get; set; }

		public bool OnNewChapterPage { get; set; }

		public AangifteDocumentChapter(string resourceId)
		{
			// Chapters must have a resource id and a null one fails here, while tables and entries
			// accept null.
			if (resourceId == null)
				throw new ArgumentNullException("resourceId");

			ResourceId = resourceId;
			Tables = new List<AangifteDocumentTable>();
			// New chapters start on a new page unless a caller clears the flag.
			OnNewChapterPage = true;
		}
	}

	public class AangifteDocumentTable
	{
		public string ResourceId { get; private set; }
		public Velrorel.Core.Domain.Concepts.ConceptTypes ConceptType { get; set; }

		public int NumberOfContextColumns { get; set; }
		public IList<AangifteDocumentTableEntry> Entries { get; set; }

		public AangifteDocumentTable(string resourceId, Velrorel.Core.Domain.Concepts.ConceptTypes conceptType)
		{
			Entries = new List<AangifteDocumentTableEntry>();
			ResourceId = resourceId;
			ConceptType = conceptType;
			// The column count is derived from the concept type once, so changing ConceptType
			// later does not update it.
			NumberOfContextColumns = MapToColumns(conceptType);
		}

		/// <summary>
		/// Gives a table 1, 2 or 3 context columns for the listed concept types, and 0 for None or
		/// any other value.
		/// </summary>
		public static int MapToColumns(Velrorel.Core.Domain.Concepts.ConceptTypes type)
		{
			switch (type)
			{
				case Velrorel.Core.Domain.Concepts.ConceptTypes.Duration:
					return 1;
				case Velrorel.Core.Domain.Concepts.ConceptTypes.Instant:
					return 2;
				case Velrorel.Core.Domain.Concepts.ConceptTypes.BelgianForeignBranch:
					return 3;
				case Velrorel.Core.Domain.Concepts.ConceptTypes.None:
					return 0;
				case Velrorel.Core.Domain.Concepts.ConceptTypes.TaxTreatyBelgium:
					return 3;
				default:
					return 0;
			}
		}
	}

	public class AangifteDocumentTableEntry
	{
		public string ResourceId { get; private set; }

		public TextStyles TextStyle { get; set; }

		public int IdentLevel { get; set; }

		public bool HasRubriekIds { get { return RubriekIds.Count > 0; } }
		public IList<int> RubriekIds { get; set; }

		public int GetFirstValidRubriekId()
		{
            // Ids of 0 or below are skipped, so for ids {0, 712, 713} the result is 712.
            foreach (var id in RubriekIds)
            {
				if (id > 0)
					return id;
            }

            int conceptRubriekNummer;
            // ConceptRubriekNummer is tried only when no positive id exists. "630" yields 630,
            // while null or non-numeric text falls through to the exception.
            if(ConceptRubriekNummer != null && int.TryParse(ConceptRubriekNummer, out conceptRubriekNummer))
            {
				return conceptRubriekNummer;
            }

            throw new Exception("no valid rubriekids found");
		}


		public bool HasOldRubriekNummers { get { return ! string.IsNullOrEmpty(OldRubriekNummers); } }
		public string OldRubriekNummers { get; set; }

		public string ConceptRubriekNummer { get; set; }

		public bool HasDetailsButton { get; set; }
		public bool HasBijlageButton { get; set; }
		public string BijlageNaam { get; set; }

		public IList<AangifteDocumentTableEntry> Entries { get; set; }

		public AangifteDocumentTableEntry(string resourceId)
		{
			ResourceId = resourceId;
			RubriekIds = new List<int>();
			Entries = new List<AangifteDocumentTableEntry>();
		}
	}
}
