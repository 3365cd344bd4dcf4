/*
 * Pins how DataFormatterService renders booleans, negative zero and percentages for printouts.
 */
using Velrorel.Core.Services.DataFormatter;
using Xunit;

namespace Velrorel.Tests.Core
{
    public class DataFormatterTests
    {
        [Fact]
        public void PrintoutValuesFollowTheirForm()
        {
            var formatter = new DataFormatterService();

            Assert.Equal("Ja", formatter.Format(true));
            // The second argument puts "X: " before the text.
            Assert.Equal("X: Nee", formatter.Format(false, true));
            // Negative zero prints as empty.
            Assert.Equal(string.Empty, formatter.FormatEmpty(-0d));
            Assert.Equal(formatter.FormatPct(12.5), formatter.FormatPct(12.5, 5));
        }
    }
}
