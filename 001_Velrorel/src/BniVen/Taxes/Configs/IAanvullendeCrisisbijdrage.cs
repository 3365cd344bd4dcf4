/*
 * Exposes one read-only double that two other config interfaces inherit.
 */
namespace Velrorel.BniVen.Taxes.Configs
{
    public interface IAanvullendeCrisisbijdrage
    {
        double TariefACB0020 { get; }
    }
}
