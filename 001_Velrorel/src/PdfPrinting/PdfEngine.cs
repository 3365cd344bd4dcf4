/*
 * Lays out a PdfDocument's sections on DynamicPDF pages from top to bottom, keeping a running
 * vertical position in points. Process walks the sections in order and draws the stored document
 * header first. For each section it then draws on the current page, moves to a fresh page, or
 * splits the section's tables across as many pages as needed. The fit checks set each element's Y
 * and Height as a side effect, and the draw methods rely on those values. After Process,
 * AddPageHeaders and AddPageFooters stamp every page using the final page count.
 */
using System;
using System.Collections.Generic;
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;

namespace Velrorel.PdfPrinting
{
    public class PdfEngine
    {
        /// <summary>
        /// Optional table drawn above the first section only; it is set through AddDocumentHeader,
        /// and null means no header.
        /// </summary>
        private Table2 _documentHeader;
        /// <summary>
        /// Start offset used when a section is tested against an empty page; zero means a new page
        /// starts at the top of the canvas.
        /// </summary>
        const float PageHeaderVerticalSize = 0f;

        public bool DisableFooter { get; set; }

        public PdfEngine()
        {
            _documentHeader = null;
            DisableFooter = false;
        }

        #region Page Layout

        /// <summary>
        /// Builds a page for the section and appends it to the document, so each call adds one
        /// page.
        /// </summary>
        public Page NewPage(Document document, PdfDocumentSection documentSection)
        {
            var page = NewPage(documentSection);
            document.Pages.Add(page);
            return page;
        }

        public Page NewPage(PdfDocumentSection documentSection)
        {
            // Both orientations use A4 with margins of left 40, top 30, right 40 and bottom 60;
            // only the orientation follows the section.
            return documentSection.IsPageOrientationPortrait ? NewPage(PageSize.A4, PageOrientation.Portrait, 40, 30, 40, 60) : NewPage(PageSize.A4, PageOrientation.Landscape, 40, 30, 40, 60);
        }

        Page NewPage(PageSize pageSize, PageOrientation orientation, float mleft, float mtop, float mright, float mbotton)
        {
            return new Page(pageSize, orientation)
                {
                    Dimensions =
                        {
                            TopMargin = mtop,
                            BottomMargin = mbotton,
                            LeftMargin = mleft,
                            RightMargin = mright
                        }
                };
        }

        public void AddDocumentHeader(Table2 element)
        {
            _documentHeader = element;           
        }

        /// <summary>
        /// Usable height between the margins; A4 portrait is 842 points high, which gives 842 - 30
        /// - 60 = 752.
        /// </summary>
        float GetPageCanvasHeight(Page page)
        {
            return page.Dimensions.Height - page.Dimensions.TopMargin - page.Dimensions.BottomMargin;
        }

        /// <summary>
        /// Simulates the section from pos on a scratch page that is never added to the document.
        /// Each table gets the remaining canvas height, and any overflow rows mean the section does
        /// not fit. Other elements add their Height, and the theme margin follows every element.
        /// The Y and Height set on the tables stay in place.
        /// </summary>
        bool FitsOnPage(PdfDocumentSection documentSection, float pos)
        {
            var tempPage = NewPage(documentSection);
            foreach (var element in documentSection.Elements)
            {
                if (element is Table2)
                {
                    var table = (Table2)element;
                    table.Y = pos;
                    table.Height = GetPageCanvasHeight(tempPage) - pos;

                    if (table.HasOverflowRows())
                        return false;

                    pos += table.GetVisibleHeight();
                }
                else
                {
                    pos += element.Height;
                }
                pos += Themes.BiztaxTheme.VerticalMargin;
            }

            // The test is strictly less than, so a section ending exactly at the canvas bottom
            // does not fit.
            return pos < GetPageCanvasHeight(tempPage);
        }

        bool FitsOnNewPage(PdfDocumentSection documentSection)
        {
            return FitsOnPage(documentSection, PageHeaderVerticalSize);
        }

        /// <summary>
        /// Places every element from pos downward without checking space, so it is called only
        /// after a fit check. Tables keep the Height set by that check. Returns the position below
        /// the last element plus its margin.
        /// </summary>
        float DrawOnPage(Page page, PdfDocumentSection documentSection, float pos)
        {
            foreach (var element in documentSection.Elements)
            {
                if (element is Table2)
                {
                    var table = (Table2)element;
                    table.Y = pos;
                    page.Elements.Add(table);

                    pos += table.GetVisibleHeight();
                }
                else
                {
                    element.Y = pos;
                    page.Elements.Add(element);

                    pos += element.Height;
                }
                pos += Themes.BiztaxTheme.VerticalMargin;
            }

            return pos;
        }

        /// <summary>
        /// Used when a section does not fit even on an empty page. GetOverflowRows cuts each table,
        /// and each remainder goes on its own newly appended page. The returned position belongs to
        /// the last page created, which the caller must read from the document.
        /// </summary>
        float DrawAndOverflowOnNextPages(Document doc, PdfDocumentSection documentSection, Page page, float pos)
        {
            // Past three quarters of the page height (631.5 of 842 in portrait), the section
            // starts on a new page instead of putting a first slice at the bottom.
            if (pos > page.Dimensions.Height * 0.75)
            {
                page = NewPage(doc, documentSection);
                pos = 0f;
            }
            foreach (var element in documentSection.Elements)
            {
                if (element is Table2)
                {
                    var table = (Table2)element;
                    var height = GetPageCanvasHeight(page) - pos;
                    // With no room left, the whole table falls through to the loop below and
                    // begins on a new page.
                    if (height > 0)
                    {
                        table.Y = pos;
                        table.Height = height;
                        page.Elements.Add(table);
                        pos += table.GetVisibleHeight();
                        table = table.GetOverflowRows();
                    }
                    for (; table != null; table = table.GetOverflowRows())
                    {
                        table.Y = 0;
                        // Height is taken from the current page before the next page is appended.
                        table.Height = GetPageCanvasHeight(page);

                        page = NewPage(doc, documentSection);
                        page.Elements.Add(table);
                        pos = table.GetVisibleHeight();
                    }
                }
                else
                {
                    element.Y = pos;
                    page.Elements.Add(element);

                    pos += element.Height;
                }
                pos += Themes.BiztaxTheme.VerticalMargin;
            }

            return pos;
        }

        static float DrawOnPage(Page page, Table2 table, float pos)
        {
            table.Y = pos;
            page.Elements.Add(table);

            return pos + table.GetVisibleHeight();
        }

        #endregion

        #region Process and Draw Document Layout

        // loads          Pdf Document
        // and contains   List<Sections>
        // each section   groups a couple of elements together which should belong together


        public void Process(Document pdfPrintout, PdfDocument pdfDocument)
        {
            // The first page is created lazily with the first section's orientation. A later
            // section with another orientation is still drawn on the current page if it fits.
            var currHeight = 0f;
            var sectionNr = 0;
            Page page = null;

            foreach (var section in pdfDocument.Sections)
            {
                if (page == null)
                    page = NewPage(pdfPrintout, section);
                
                if (sectionNr == 0)
                {
                    if (_documentHeader != null)
                    {
                        currHeight = DrawOnPage(page, _documentHeader, currHeight);
                        currHeight += Themes.BiztaxTheme.VerticalMargin;
                    }
                }

                // StartOnNewPage forces a break only when something is already on the page; at
                // position 0 the current page is used.
                var newPage = section.StartOnNewPage && currHeight > 0;
                // FitsOnPage runs first, and besides answering it sets each table's Y and Height
                // for DrawOnPage. FitsOnNewPage redoes this from the top whenever it is evaluated.
                if (FitsOnPage(section, currHeight) && !newPage)
                {
                    currHeight = DrawOnPage(page, section, currHeight);
                }
                else if (FitsOnNewPage(section))
                {
                    page = NewPage(pdfPrintout, section);
                    currHeight = DrawOnPage(page, section, 0);
                }
                else
                {
                    if (section.StartOnNewPage)
                    {
                        page = NewPage(pdfPrintout, section);
                        currHeight = DrawAndOverflowOnNextPages(pdfPrintout, section, page, 0);
                        // The next section continues on the last page the overflow produced.
                        page = pdfPrintout.Pages[pdfPrintout.Pages.Count - 1];
                    }
                    else
                    {
                        currHeight = DrawAndOverflowOnNextPages(pdfPrintout, section, page, currHeight);
                        page = pdfPrintout.Pages[pdfPrintout.Pages.Count - 1];
                    }
                }

                sectionNr++;
            }
        }

        public void AddPageHeaders(Document doc, Converters.Converter converter, string sectionTitle, String documentTitle)
        {
            // The total is taken before the loop, so each header shows "n / total" with a 1-based
            // n.
            var docCount = doc.Pages.Count;
            var pageCount = 1;

            foreach (Page page in doc.Pages)
            {
                var header = converter.GetPageHeader(page.Dimensions, pageCount++, docCount, sectionTitle, documentTitle);
                header.Y = -20; // -20 to take table cell spacing and header margins into account
                page.Elements.Add(header);
            }
        }

        public void AddPageFooters(Document doc, Converters.Converter converter)
        {
            var docCount = doc.Pages.Count;
            var pageCount = 1;

            foreach (Page page in doc.Pages)
            {
                // The footer top sits 30 points above the bottom margin: 842 - 60 - 30 = 752 in
                // portrait.
                var footer = converter.GeneratePageFooter(page.Dimensions, pageCount++, docCount);
                footer.Y = page.Dimensions.Height - page.Dimensions.BottomMargin - 30;
                page.Elements.Add(footer);
            }
        }
        #endregion
    }
}
