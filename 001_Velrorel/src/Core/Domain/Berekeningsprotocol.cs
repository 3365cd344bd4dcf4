/*
 * Two calculation protocols; default(Berekeningsprotocol) is HervormingVenbVanaf2019, the first
 * member, value 0.
 */
namespace Velrorel.Core.Domain
{
    public enum Berekeningsprotocol
    {
        HervormingVenbVanaf2019,
        OudSysteem
    }
}
