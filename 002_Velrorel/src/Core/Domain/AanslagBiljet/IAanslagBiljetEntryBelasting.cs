namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Entry van het aanslagbiljet die enkel een belastingbedrag toont, zonder basis of tarief.
    /// </summary>
    public interface IAanslagBiljetEntryBelasting : IAanslagBiljetEntry
    {
    }
}
