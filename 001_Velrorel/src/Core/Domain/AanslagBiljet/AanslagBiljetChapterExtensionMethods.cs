/*
 * Fluent helpers that build a chapter step by step, plus a check for whether any of its sections
 * holds displayable data. Each builder returns the same chapter, so calls can be chained.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public static class AanslagBiljetChapterExtensionMethods
    {
        public static AanslagBiljetChapter AddSection(this AanslagBiljetChapter chapter, IEnumerable<IAanslagBiljetEntry> entries)
        {
            if (chapter.Secties == null)
            {
                chapter.Secties = new List<IAanslagBiljetSectie>();
            }

            // ToList takes a snapshot now, so a deferred query runs once here and later changes to
            // the source list don't reach the section.
            chapter.Secties.Add(new AanslagBiljetSectie {Entries = entries.ToList()});

            return chapter;
        }

        public static AanslagBiljetChapter AddSectionConditional(this AanslagBiljetChapter chapter, IEnumerable<IAanslagBiljetEntry> entries, bool predicate)
        {
            // When predicate is false, the entries are never enumerated.
            return predicate ? chapter.AddSection(entries) : chapter;
        }

        public static AanslagBiljetChapter AddDescription(this AanslagBiljetChapter chapter, string desc)
        {
            chapter.Description = desc;
            return chapter;
        }

        public static AanslagBiljetChapter AddHeader(this AanslagBiljetChapter chapter, AanslagBiljetSectieColumnHeaders header)
        {
            chapter.ColumnHeaders = header;

            return chapter;
        }

        public static bool IsIngevuld(this IAanslagBiljetChapter chapter)
        {
            // Empty Secties gives false; each section is judged by ContainsData.
            return chapter.Secties.Any(s => s.Entries.ContainsData());
        }
    }
}
