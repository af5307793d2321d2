/*
 * Lists PPL delivery-term codes with explicit values, with Other as 0. BEZPOSREDNI_OD_20KG_DO_30KG
 * is 14, even though by weight it falls between 11 and 12, so value order does not follow weight
 * order.
 */
namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// dostawa w terminie
    /// </summary>
    public enum E_PPLDueDate {
        Other = 0,
        MIEJSKI_DO_3H_DO_5KM = 1,
        MIEJSKI_DO_3H_DO_10KM = 2,
        MIEJSKI_DO_3H_DO_15KM = 3,
        MIEJSKI_DO_3H_POWYZEJ_15KM = 4,
        MIEJSKI_DO_4H_DO_10KM = 5,
        MIEJSKI_DO_4H_DO_15KM = 6,
        MIEJSKI_DO_4H_DO_20KM = 7,
        MIEJSKI_DO_4H_DO_30KM = 8,
        MIEJSKI_DO_4H_DO_40KM = 9,
        KRAJOWY = 10,
        BEZPOSREDNI_DO_20KG = 11,
        BEZPOSREDNI_OD_30KG_DO_100KG = 12,
        EKSPRES24 = 13,
        BEZPOSREDNI_OD_20KG_DO_30KG = 14
    }
}
