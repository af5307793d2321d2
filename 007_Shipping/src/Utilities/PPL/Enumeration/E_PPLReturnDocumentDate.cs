namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// zależność od terminu dostawy oraz zwrotu dokumentu
    /// </summary>
    public enum E_PPLReturnDocumentDate {
        /// <summary>
        /// Other is 0; BEZPOSREDNI_DO_20KG is 11 and EKSPRES24 is 13, as in E_PPLDueDate.
        /// </summary>
        Other = 0,
        MIEJSKI_DO_3H_DO_5KM = 1,
        MIEJSKI_DO_3H_DO_10KM = 2,
        MIEJSKI_DO_3H_DO_15KM = 3,
        MIEJSKI_DO_3H_POWYZEJ_15KM = 4,
        BEZPOSREDNI_DO_20KG = 11,
        EKSPRES24 = 13
    }
}
