/*
 * Snapshot of an address whose adrh_ members mirror the adr_ columns of Address one for one.
 * adrh_IdAdresu and the Address navigation tie each row to the Address whose AddressHistory
 * collection holds it.
 */
namespace Shipping.Context
{
    public class AddressHistory
    {
        public int adrh_Id { get; set; }
        public int adrh_IdAdresu { get; set; }
        public string adrh_Nazwa { get; set; }
        public string adrh_NazwaPelna { get; set; }
        public string adrh_Telefon { get; set; }
        public string adrh_Faks { get; set; }
        public string adrh_Ulica { get; set; }
        public string adrh_NrDomu { get; set; }
        public string adrh_NrLokalu { get; set; }
        public string adrh_Adres { get; set; }
        public string adrh_Kod { get; set; }
        public string adrh_Miejscowosc { get; set; }
        public int? adrh_IdWojewodztwo { get; set; }
        public int? adrh_IdPanstwo { get; set; }
        public string adrh_NIP { get; set; }
        public string adrh_Poczta { get; set; }
        public string adrh_Gmina { get; set; }
        public string adrh_Powiat { get; set; }
        public string adrh_Skrytka { get; set; }
        public string adrh_Symbol { get; set; }
        public int? adrh_IdGminy { get; set; }
        public int? adrh_IdWersja { get; set; }
        /// <summary>
        /// Keeps the adr_ prefix and is a nullable int, unlike the non-nullable adr_TypAdresu on
        /// Address, so copying it back needs a value for null.
        /// </summary>
        public int? adr_TypAdresu { get; set; }
        public virtual Address Address { get; set; }
    }
}
