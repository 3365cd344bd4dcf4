/*
 * Five modules, Pb through FirstSoftware; Pb is 0 and the default.
 */
namespace Velrorel.Core.Entities
{
    public enum VelrorelModules
    {
        Pb,
        Venb,
        Bniven,
        Rpb,
        FirstSoftware
    }
}
