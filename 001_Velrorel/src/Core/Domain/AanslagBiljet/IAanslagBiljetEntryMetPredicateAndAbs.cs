namespace Velrorel.Core.Domain.AanslagBiljet
{
    public interface IAanslagBiljetEntryMetPredicateAndAbs
        : IAanslagBiljetEntry
    {
        /// <summary>
        /// Wat als het resultaat negatief is, een geheel negatief verhaal? Dan zet je
        /// deze description in.
        /// zie in aanslagbiljet ven plaats Benodigde voorafbetalingen, geldt for 
        /// een beginnende vennootschap.
        /// </summary>
        string DescriptionNegatiefResultaat { get; set; }
        string DescriptionIdNegatiefResultaat { get; set; }
        /// <summary>
        /// A settable flag. Nothing in this interface derives it from Resultaat, so whoever sets
        /// Resultaat sets this as well.
        /// </summary>
        bool IsResultaatPositief { get; set; }          
    }
}
