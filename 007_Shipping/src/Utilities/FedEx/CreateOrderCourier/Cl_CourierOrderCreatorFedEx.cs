/*
 * Builds a FedEx pickup order from a stored shipment and its courier account. CreateOrderToPickUp
 * fills in the date, hour, payment form, payer type, totals and remarks, then hands the sender to
 * CreateSender. The sender is resolved through the web service. CreateCustomer builds a customer
 * record from the account, FindCustomer searches for it, and dodajKlienta registers it when the
 * search returns null. The returned record supplies the sender id and address, while the account
 * supplies the contact and name fields.
 */
using Shipping.Cl_FedExWebService;
using Shipping.Context;
using Shipping.DAL.Dtos.Entity;
using Shipping.Utilities.FedEx.Shipment;
using ShippingCommon;
using System;
using System.Linq;

namespace Shipping.Utilities.FedEx.CreateOrderCourier
{
    public class Cl_CourierOrderCreatorFedEx
    {
        Cl_AdditionalServicesCreatorFedEx vrcAdditionalServicesCreator;

        public Cl_CourierOrderCreatorFedEx()
        {
            vrcAdditionalServicesCreator = new Cl_AdditionalServicesCreatorFedEx();
        }

        public zleceniePodjeciaV2 CreateOrderToPickUp(iKlientService vrpApi, tb_cur_ShipmentFedEx vrpShipment)
        {
            zleceniePodjeciaV2 vrlOrderToPickUp = new zleceniePodjeciaV2();
            // Same code as Cl_FedExShipmentType.cnsCountryShipment, so every order is sent as that
            // type.
            vrlOrderToPickUp.shipmentType = "K";
            // The pickup date sent is the stored fex_PickUpDate.
            vrlOrderToPickUp.pickupDate = Convert.ToDateTime(vrpShipment.fex_PickUpDate).ToString("yyyy-MM-dd");
            // Hour and minute are zero-padded, so 9:05 becomes "09:05". fex_PickUpHour must have a
            // value, or .Value throws.
            vrlOrderToPickUp.pickupHour = $"{vrpShipment.fex_PickUpHour.Value.Hour.ToString("00")}:{vrpShipment.fex_PickUpHour.Value.Minute.ToString("00")}";

            // A global parameter picks cash ("G") or bank transfer ("P"), matching
            // Cl_FedExPaymentType.
            if (Cl_Common.ShippingParameters.FedExCashPayment)
            {
                vrlOrderToPickUp.paymentForm = "G";
            }
            else
            {
                vrlOrderToPickUp.paymentForm = "P";
            }

            vrlOrderToPickUp.payerType = vrpShipment.fex_Payer.ToString();
            // Nullable weights are summed with nulls skipped. A decimal comma from the current
            // culture is turned into a dot, so 12,5 is sent as "12.5".
            vrlOrderToPickUp.shipmentWeight = vrpShipment.tb_cur_Parcel.Sum(x => x.par_weight).ToString().Replace(',','.');
            vrlOrderToPickUp.shipmentAmount = vrpShipment.tb_cur_Parcel.Count().ToString().Replace(',', '.');
            vrlOrderToPickUp.remarks = vrpShipment.sh_note;
            vrlOrderToPickUp.sender = this.CreateSender(vrpApi, vrpShipment);
            // Exactly one additional service is sent: its id is empty, and its single argument has
            // an empty code and value.
            vrlOrderToPickUp.additionalServices = new uslugaDodatkowa[1] { new uslugaDodatkowa() { serviceArguments = new argumentUslugi[1] { new argumentUslugi() { argValue = string.Empty, code = string.Empty } }, serviceId = string.Empty } };

            return vrlOrderToPickUp;
        }

        private nadawcaZlecenieV2 CreateSender(iKlientService vrpApi, tb_cur_ShipmentFedEx vrpShipment)
        {
            nadawcaZlecenieV2 vrlSender = new nadawcaZlecenieV2();
            // CreateCustomer runs first because its record is both the search criterion and, when
            // nothing is found, the record that gets added.
            kontrahent vrlCustomer = FindCustomer(vrpApi, CreateCustomer(vrpShipment.Account), vrpShipment.Account);

            // The sender id comes from the customer record the service returned, not directly from
            // the account.
            vrlSender.senderId = vrlCustomer.nrExt;
            vrlSender.addressDetails = CreateAddressDetails(vrlCustomer, vrpShipment.Account);
            vrlSender.contactDetails = CreateContactDetails(vrpShipment.Account);
            return vrlSender;
        }

        private daneKontaktowe CreateContactDetails(Cl_CourierAccountModel vrpAccount)
        {
            daneKontaktowe vrlContactDetails = new daneKontaktowe();

            vrlContactDetails.email = vrpAccount.SenderEmail;
            vrlContactDetails.phoneNo = vrpAccount.SenderPhone;

            // When a company name is present it replaces the person's name, and surname is left
            // unset.
            if (!string.IsNullOrEmpty(vrpAccount.Company))
            {
                vrlContactDetails.name = vrpAccount.Company;
            }
            else
            {
                vrlContactDetails.name = vrpAccount.SenderName;
                vrlContactDetails.surname = vrpAccount.SenderSurName;
            }

            return vrlContactDetails;
        }

        private daneAdresowe CreateAddressDetails(kontrahent vrlCustomer, Cl_CourierAccountModel vrpAccount)
        {
            daneAdresowe vrlAddressDetails = new daneAdresowe();

            // The company flag and address fields come from the service's customer record, while
            // the name fields come from the account, as in CreateContactDetails.
            vrlAddressDetails.isCompany = vrlCustomer.czyFirma;
            vrlAddressDetails.city = vrlCustomer.miasto;

            if (!string.IsNullOrEmpty(vrpAccount.Company))
            {
                vrlAddressDetails.companyName = vrpAccount.Company;
            }
            else
            {
                vrlAddressDetails.name = vrpAccount.SenderName;
                vrlAddressDetails.surname = vrpAccount.SenderSurName;
            }

            vrlAddressDetails.postalCode = vrlCustomer.kod;
            vrlAddressDetails.countryCode = vrlCustomer.kodKraju;
            vrlAddressDetails.street = vrlCustomer.ulica;
            vrlAddressDetails.homeNo = vrlCustomer.nrDom;
            vrlAddressDetails.localNo = vrlCustomer.nrLokal;

            return vrlAddressDetails;
        }

        private kontrahent FindCustomer(iKlientService vrpApi, kontrahent vrpCustomer, Cl_CourierAccountModel vrpAccount)
        {
            // A null result means no match and triggers registration. A non-null result returns
            // its first element, so an empty array would throw IndexOutOfRangeException.
            var vrlCustomers = vrpApi.szukajKlienta(vrpAccount.DecryptedAdditionalParam1, vrpCustomer, "");

            if (vrlCustomers == null)
            {
                return AddPayer(vrpApi, vrpCustomer, vrpAccount);
            }
            return vrlCustomers[0];
        }

        private kontrahent AddPayer(iKlientService vrpApi, kontrahent vrpCustomer, Cl_CourierAccountModel vrpAccount)
        {
            var vrlCustomer = vrpApi.dodajKlienta(vrpAccount.DecryptedAdditionalParam1, vrpCustomer);

            return vrlCustomer;
        }

        private kontrahent CreateCustomer(Cl_CourierAccountModel vrpAccount)
        {
            kontrahent vrlCustomer = new kontrahent();
            vrlCustomer.nrExt = vrpAccount.Login;
            // czyFirma and czyNadawca get opposite flags: "1"/"0" for a company account and
            // "0"/"1" for a person. For a person, nazwa is the first and last name joined by a
            // space.
            if (!string.IsNullOrEmpty(vrpAccount.Company))
            {
                vrlCustomer.czyFirma = "1";
                vrlCustomer.czyNadawca = "0";
                vrlCustomer.nazwa = vrpAccount.Company;
            }
            else
            {
                vrlCustomer.czyFirma = "0";
                vrlCustomer.czyNadawca = "1";
                vrlCustomer.nazwa = $"{vrpAccount.SenderName} {vrpAccount.SenderSurName}";
            }
            vrlCustomer.emailKontakt = vrpAccount.SenderEmail;
            vrlCustomer.nrDom = vrpAccount.SenderHouseNr;
            vrlCustomer.nrLokal = vrpAccount.SenderFlatNr;
            vrlCustomer.ulica = vrpAccount.SenderStreet;
            vrlCustomer.miasto = vrpAccount.SenderCity;
            vrlCustomer.kod = vrpAccount.SenderPostCode;
            // The country code is fixed to "PL" whatever the account holds.
            vrlCustomer.kodKraju = "PL";
            vrlCustomer.telKontakt = vrpAccount.SenderPhone;
            vrlCustomer.imie = vrpAccount.SenderName;
            vrlCustomer.nazwisko = vrpAccount.SenderSurName;
            return vrlCustomer;
        }
    }
}
