/*
 * Four read-only double values, exposed by getters only; this interface inherits no other rate
 * interface.
 */
namespace Velrorel.Venb.Taxes.Configs
{
    public interface IBelastbaarGewoonTariefConfig
    {
        double GewoonTarief { get; }
        double VerlaagdTariefMax { get; }
        double VerlaagdTarief { get; }
        double TariefHuisvestingsvennootschap { get; }
    }
}
