/*
 * Dictionary types numbered 1 to 11 without gaps; default(E_DictionaryType) is 0 and has no name.
 */
namespace Shipping.Utilities {
    public enum E_DictionaryType {
        Couriers = 1,
        Parcels = 2,
        Status = 3,
        DHLDictionary = 4,
        PPLDictionary = 5,
        AddressType = 6,
        Administration = 7,
        UPSDictionary = 8,
        FedExDictionary = 9,
        DPD = 10,
        PEKAES = 11
    }
}
