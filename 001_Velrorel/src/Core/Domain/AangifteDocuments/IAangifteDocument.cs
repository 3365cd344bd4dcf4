/*
 * Exposes an aangifte document as a settable list of AangifteDocumentChapter chapters.
 */
using System.Collections.Generic;

namespace Velrorel.Core.Domain.AangifteDocuments
{
    public interface IAangifteDocument
    {
        IList<AangifteDocumentChapter> Chapters { get; set; }
    }
}
