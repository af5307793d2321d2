/*
 * Numbers the PEKAES dictionary indexes from 1: LabelType 1, ProtocolType 2, PackageType 3.
 */
namespace Shipping.Utilities.PEKAES.Enumeration {
    public enum E_PEKAESDictionary {
        LabelType = 1,
        ProtocolType,
        PackageType
    }
}
