/*
 * Named print styles a caller can select, numbered from zero in the order declared.
 */
namespace Velrorel.Printing
{
    public enum PrintStyles
    {
        Biztax,
        Gewoonstelsel,
        ReclameBanner,
        PageHeader,
        PageFooter,
        DocumentHeader,
        Formula,
        MinimalMargins
    }
}
