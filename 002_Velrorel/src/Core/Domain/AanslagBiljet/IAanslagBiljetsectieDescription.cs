namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Sectie van het aanslagbiljet die als omschrijving getoond wordt.
    /// </summary>
    public interface IAanslagBiljetsectieDescription : IAanslagBiljetSectie
    {
    }
}
