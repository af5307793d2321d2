namespace IssueManagementAPI.AdditionalAddress.Entity
{
    /// <summary>
    /// Adds identity, naming and region data to the address fields.
    /// </summary>
    public class ClE_AdditionalAddress : ClE_CustomerAddress
    {
        public int Id { get; set; }

        /// <summary>Identyfikator kontrahenta</summary>
        public int CustomerId { get; set; }
        
        /// <summary>Nazwa adresu</summary>
        public string Name { get; set; }

        /// <summary>Nip kontrahenta dostawy</summary>
        public string Vatin { get; set; }

        /// <summary> Nazwa regionu. </summary>
        public string Region { get; set; }

        /// <summary> Identyfikator regionu. </summary>
        public int RegionId { get; set; }

        /// <summary> Określa, czy adres jest adresem domyślnym. </summary>
        public bool Default { get; set; }
    }
}
