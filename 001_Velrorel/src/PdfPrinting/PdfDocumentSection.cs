/*
 * Holds the page elements of one PDF section in the order they are added, together with its
 * orientation, its page-break flag and its title.
 */
using System.Collections.Generic;
using ceTe.DynamicPDF.PageElements;


namespace Velrorel.PdfPrinting
{
    public class PdfDocumentSection
    {
        public bool StartOnNewPage { get; set; }

        public bool IsPageOrientationPortrait { get; set; }

        public string SectionTitle { get; set; }

        public IList<RotatingPageElement> Elements { get; private set; }

        /// <summary>
        /// Without arguments the section is portrait and does not force a new page.
        /// </summary>
        public PdfDocumentSection(bool isPageOrientationPortrait = true, bool startOnNewPage = false)
        {
            StartOnNewPage = startOnNewPage;
            IsPageOrientationPortrait = isPageOrientationPortrait;
            Elements = new List<RotatingPageElement>();
        }

        /// <summary>
        /// Elements are appended, so the output order follows the order of the calls.
        /// </summary>
        public void AddElement(RotatingPageElement element)
        {
            Elements.Add(element);
        }
    }
}
