/*
 * The four quarter members; Quarter1Member is 0, the default value.
 */
namespace Velrorel.Core.Domain
{
    public enum TimeUnitDimension
    {
        Quarter1Member,        
        Quarter2Member,
        Quarter3Member,
        Quarter4Member
    }
}
