/*
 * Address entity: a flat set of adr_ columns plus three child collections and two computed
 * lookups. adr_IdObiektu is the join value for both lookups. They query Cl_Model.Instance on every
 * get and keep no cache, so repeated reads repeat the filtering.
 */
namespace Shipping.Context
{
    using System.Collections.Generic;
    using System.Linq;
    using Shipping.Model;

    public class Address
    {
        public Address()
        {
            // The collections start as empty HashSets, so a new Address never exposes null
            // children and callers can Add at once.
            this.AddressHistory = new HashSet<AddressHistory>();
            this.AddressMails = new HashSet<AddressMail>();
            this.AddressPhone = new HashSet<AddressPhone>();
        }

        public int adr_Id { get; set; }
        public int adr_IdObiektu { get; set; }
        public int adr_TypAdresu { get; set; }
        public string adr_Nazwa { get; set; }
        public string adr_NazwaPelna { get; set; }
        public string adr_Telefon { get; set; }
        public string adr_Faks { get; set; }
        public string adr_Ulica { get; set; }
        public string adr_NrDomu { get; set; }
        public string adr_NrLokalu { get; set; }
        public string adr_Adres { get; set; }
        public string adr_Kod { get; set; }
        public string adr_Miejscowosc { get; set; }
        public int? adr_IdWojewodztwo { get; set; }
        public int? adr_IdPanstwo { get; set; }
        public string adr_NIP { get; set; }
        public string adr_Poczta { get; set; }
        public string adr_Gmina { get; set; }
        public string adr_Powiat { get; set; }
        public string adr_Skrytka { get; set; }
        public string adr_Symbol { get; set; }
        public int? adr_IdGminy { get; set; }
        public int? adr_IdWersja { get; set; }

        public virtual ICollection<AddressHistory> AddressHistory { get; set; }
        public virtual ICollection<AddressMail> AddressMails { get; set; }
        public virtual ICollection<AddressPhone> AddressPhone { get; set; }

        public IEnumerable<Worker> Workers
        {
            get
            {
                // If adr_IdObiektu is 15, this returns a new list of every Worker whose pk_IdKh is
                // 15, or an empty list when none match.
                return Cl_Model.Instance.Worker.Where(vrlWorkers => vrlWorkers.pk_IdKh == adr_IdObiektu).ToList();
            }
        }
        #region Readonly
        public CustomerAddressType AddressTypes
        {
            get
            {
                // Builds a list of all CustomerAddressType rows whose CustomerId matches
                // adr_IdObiektu, then takes the first one, or the default when there is none.
                return Cl_Model.Instance.CustomerAddressType.Where(vrlAT => vrlAT.CustomerId == adr_IdObiektu).ToList().FirstOrDefault();
            }
        }
        #endregion
    }
}
