namespace Velrorel.Biztax.Aangiftes.Entities
{
    /// <summary>
    /// Een fiscale bijlage (zie IFiscaleBijlageWithDataTable).
    /// </summary>
    public interface IFiscaleBijlage
    {
    }
}
