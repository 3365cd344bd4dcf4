namespace Velrorel.Core.Domain.AangifteDocuments
{
    /// <summary>
    /// Welke stijl moet toegepast worden per tekstfragment.
    /// </summary>
    public enum TextStyles
    {
        /// <summary>
        /// Ordered from form level down to plain text, and the implicit values follow that order.
        /// </summary>
        Form,
        Section,
        SubSection,
        Title,
        TextBold,
        Text,
    }
}
