namespace elmeTia.Customer.Entity
{
    /// <summary>
    /// Kontrahent z jego adresem głównym (adr__Ewid, adr_TypAdresu = 1).
    /// </summary>
    public class ClE_Customer
    {
        /// <summary>
        /// adr_IdObiektu
        /// </summary>
        public int Id { get; set; }

        public int AddressType { get; set; }

        public string Symbol { get; set; }

        public string Name { get; set; }

        public string PostCode { get; set; }

        public string City { get; set; }

        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string FlatNumber { get; set; }
    }
}
