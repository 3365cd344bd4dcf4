/*
 * Three module identifiers; Venb is first, so it is the default value.
 */
namespace Velrorel.Core.Domain
{
    public enum BiztaxModules
    {
        Venb,
        BniVen,
        Rpb
    }
}
