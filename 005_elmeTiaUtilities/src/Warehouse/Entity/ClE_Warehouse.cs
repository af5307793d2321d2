namespace elmeTia.Warehouse.Entity
{
    /// <summary>
    /// Magazyn z jego adresu (adr__Ewid, adr_TypAdresu = 7).
    /// </summary>
    public class ClE_Warehouse
    {
        /// <summary>
        /// adr_IdObiektu
        /// </summary>
        public int Id { get; set; }

        public int AddressType { get; set; }

        public string Name { get; set; }
    }
}
