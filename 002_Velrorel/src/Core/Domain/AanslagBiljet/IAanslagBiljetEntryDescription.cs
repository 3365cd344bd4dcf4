namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Entry van het aanslagbiljet die enkel een omschrijving toont.
    /// </summary>
    public interface IAanslagBiljetEntryDescription : IAanslagBiljetEntry
    {
    }
}
