/*
 * Declares three read-only double values that implementations of this interface supply.
 */
namespace Velrorel.BniVen.Taxes.Configs
{
    public interface IBelastbaarGewoonTariefConfig
    {
        double GewoonTarief { get; }
        double VerlaagdTariefMax { get; }
        double VerlaagdTarief { get; }
    }
}
