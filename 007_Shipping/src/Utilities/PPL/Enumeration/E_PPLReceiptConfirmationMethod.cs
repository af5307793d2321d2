/*
 * Lists PPL receipt confirmation codes whose values jump from 4 to 10. Names shared with
 * E_PPLDueDate, such as EKSPRES24 (10 here, 13 there), have different numbers.
 */
namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// zależność od metody odbioru potwierdzenia odbioru
    /// </summary>
    public enum E_PPLReceiptConfirmationMethod {
        Other = 0,
        MIEJSKI_DO_3H_DO_5KM = 1,
        MIEJSKI_DO_3H_DO_10KM = 2,
        MIEJSKI_DO_3H_DO_15KM = 3,
        MIEJSKI_DO_3H_POWYZEJ_15KM = 4,
        EKSPRES24 = 10,
        LIST_ZWYKLY_PRIORYTETOWY = 11,
        BEZPOSREDNI_DO_20KG = 12,
        PACZKA_24 = 13,
        PACZKA_48 = 14
    }
}
