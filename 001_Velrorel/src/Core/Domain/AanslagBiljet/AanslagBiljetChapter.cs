/*
 * Holds one chapter of assessment output: an optional description, a column-header setting and an
 * ordered list of sections, which the extension methods in this namespace fill in fluently.
 */
using System.Collections.Generic;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public class AanslagBiljetChapter : IAanslagBiljetChapter
    {
        public bool IsResultaatChapter { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// This is false for both a null and an empty description.
        /// </summary>
        public bool HasDescription
        {
            get
            {
                return !string.IsNullOrEmpty(Description);
            }
        }

        public AanslagBiljetSectieColumnHeaders ColumnHeaders { get; set; }

        public IList<IAanslagBiljetSectie> Secties { get; set; }

        public AanslagBiljetChapter()
        {
            ColumnHeaders = AanslagBiljetSectieColumnHeaders.None;
            Secties = new List<IAanslagBiljetSectie>();
        }
    }
}
