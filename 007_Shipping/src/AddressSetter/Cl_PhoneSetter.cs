/*
 * Sets a shipment address's MobilePhone from the phone numbers stored on the customer's type-1
 * address. The default number's kind decides which number is used.
 */
using Shipping.AddressSetter.Interface;
using Shipping.Context;
using Shipping.Model;
using System.Linq;

namespace Shipping.AddressSetter
{
    public class Cl_PhoneSetter : I_PhoneSetter
    {
        /// <summary>Uzupełnia numery telefonów na podstawie adresu</summary>
        public void SetPhoneNumbers(ClE_ShipmentAddress vrlShipmentAddress)
        {
            // If the customer has no type-1 address, FirstOrDefault yields 0, and the phone query
            // then matches numbers stored under address id 0.
            int vrlCustomerAddressId = Cl_Model.Instance.Addresses.Where(x => x.adr_IdObiektu == vrlShipmentAddress.CustomerId && x.adr_TypAdresu == 1).Select(y => y.adr_Id).FirstOrDefault();

            //pobieramy wszystkie numery telefonu klienta
            var vrlFoundPhones = Cl_Model.Instance.AddressPhone.Where(x => x.tel_IdAdresu == vrlCustomerAddressId).ToList();

            // When no numbers are found, MobilePhone keeps whatever value it already had.
            if (vrlFoundPhones != null && vrlFoundPhones.Any())
            {
                var vrlDefaultPhoneNr = vrlFoundPhones.Where(x => x.tel_Podstawowy == true).FirstOrDefault();

                if (vrlDefaultPhoneNr != null)
                {
                    // A default number of kind 1 or 2 leads to the first kind-3 number being used,
                    // or null if there is none. A default of kind 3 is used itself, and any other
                    // kind leaves MobilePhone unchanged.
                    if (vrlDefaultPhoneNr.tel_Rodzaj == 1 || vrlDefaultPhoneNr.tel_Rodzaj == 2)
                    {
                        vrlShipmentAddress.MobilePhone = vrlFoundPhones.Where(x => x.tel_Rodzaj == 3).Select(y => y.tel_Numer).FirstOrDefault();
                    }
                    else if (vrlDefaultPhoneNr.tel_Rodzaj == 3)
                    {
                        vrlShipmentAddress.MobilePhone = vrlDefaultPhoneNr.tel_Numer;
                    }
                }
                else
                {
                    // With no default number marked, the first kind-3 number is used, or null if
                    // there is none.
                    vrlShipmentAddress.MobilePhone = vrlFoundPhones.Where(x => x.tel_Rodzaj == 3).Select(y => y.tel_Numer).FirstOrDefault();
                }
            }
        }
    }
}
