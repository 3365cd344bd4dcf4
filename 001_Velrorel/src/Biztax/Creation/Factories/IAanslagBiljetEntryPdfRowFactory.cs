using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Creation.Factories
{
    /// <summary>
    /// Factory for pdf rows in the AanslagBiljet
    /// </summary>
    public interface IAanslagBiljetEntryPdfRowFactory
    {
        /// <summary>
        /// Create a single <see cref="IAanslagBiljetEntry"/> as a PDF Row
        /// </summary>
        /// <param name="entry">The <see cref="IAanslagBiljetEntry"/> you want to create a PDF row of</param>
        /// <returns>A pdf row representing the <paramref name="entry"/></returns>
        TableRow Create(IAanslagBiljetEntry entry);

        /// <summary>
        /// Create a section description as PDF h3 element
        /// </summary>
        /// <param name="entry">The section you want to create a pdf element of</param>
        /// <returns>A section description as PDF h3 element</returns>
        H3 CreateSectionDescription(string entry);
    }
}
