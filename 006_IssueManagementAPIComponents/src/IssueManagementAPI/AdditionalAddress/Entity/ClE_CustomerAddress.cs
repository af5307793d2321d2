namespace IssueManagementAPI.AdditionalAddress.Entity
{
    public class ClE_CustomerAddress
    {
        /// <summary>Nazwa ulicy </summary>
        public string Street { get; set; }

        /// <summary>Numer budynku </summary>
        public string House { get; set; }

        /// <summary>Numer Mieszkania </summary>
        public string Appart { get; set; }

        /// <summary>Kod pocztowy</summary>
        public string PostCode { get; set; }

        /// <summary>Urząd pocztowy</summary>
        public string PostName { get; set; }

        /// <summary>Telefon</summary>
        public string Phone { get; set; }

        /// <summary>Miejscowość</summary>
        public string City { get; set; }

        /// <summary>Nazwa państwa</summary>
        public string Country { get; set; }

        /// <summary>Identyfikator kraju</summary>
        public int CountryId { get; set; }

        public int CustomerId { get; set; }
    }
}
