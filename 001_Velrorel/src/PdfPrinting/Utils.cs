/*
 * Width helpers in PDF points: one shares the leftover canvas width among star columns, and the
 * other returns the page width between the side margins.
 */
using System;
using System.Collections.Generic;
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;
using Velrorel.PdfPrinting.Converters;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.PdfPrinting
{
    public static class Utils
    {
        public static void SetStarColumnWidth(float canvasWidth, IEnumerable<TableColumn> columns)
        {
            var remainingWidth = canvasWidth;
            var starCount = 0;
            foreach (var column in columns)
            {
                if(column.Type == ColumnWidthType.Fixed)
                    remainingWidth -= column.Size;
                if (column.Type == ColumnWidthType.Star)
                    starCount++;
            }
            // Fixed sizes are subtracted and the rest is split evenly. A canvas of 515 with fixed
            // columns of 100 and 115 and two star columns gives each star column 150. The sequence
            // is walked twice, so it must yield the same column objects both times.
            var starWidth = remainingWidth/starCount;
            foreach (var column in columns)
            {
                if (column.Type == ColumnWidthType.Star)
                    column.Size = starWidth;
            }
        }

        public static float GetCanvasWidth(PageDimensions pageDimensions)
        {
            return pageDimensions.Width - pageDimensions.LeftMargin - pageDimensions.RightMargin;
        }
    }
}
