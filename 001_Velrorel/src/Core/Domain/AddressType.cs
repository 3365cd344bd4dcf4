/*
 * Five address codes; underlying values follow declaration order, so AddressTypeCode_001 is 0.
 */
namespace Velrorel.Core.Domain
{
    public enum AddressType
    {
        AddressTypeCode_001,
        AddressTypeCode_002,
        AddressTypeCode_003,
        AddressTypeCode_004,
        AddressTypeCode_005
    }
}
