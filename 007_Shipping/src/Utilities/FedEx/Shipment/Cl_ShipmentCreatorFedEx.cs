/*
 * Converts a stored FedEx shipment into the listV2 request the FedEx web service accepts.
 * CreateShipment fills the request in one pass. Each part is built by a private helper from the
 * shipment's receiver and parcel columns or from its courier account, and additional services come
 * from Cl_AdditionalServicesCreatorFedEx. Parcel package types are resolved against the dictionary
 * list passed in, which must contain the FedEx dictionary. Decimal amounts are rounded and their
 * decimal commas changed to dots, and company names are cut to 35 characters.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Shipping.Cl_FedExWebService;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using ShippingCommon;
using Shipping.DAL.Dtos.Entity;

namespace Shipping.Utilities.FedEx.Shipment
{
    public class Cl_ShipmentCreatorFedEx
    {
        Cl_AdditionalServicesCreatorFedEx vrcAdditionalServicesCreator;

        public Cl_ShipmentCreatorFedEx()
        {
            vrcAdditionalServicesCreator = new Cl_AdditionalServicesCreatorFedEx();
        }

        public listV2 CreateShipment(tb_cur_ShipmentFedEx vrpShipment, List<tb_dic_Dictionary> vrpDictionaries)
        {
            listV2 vrlShipment = new listV2();

            vrlShipment.shipmentType = this.SetShipmentType();

            // Payer details are built only for bank transfer; with cash payment the payer field is
            // left unset.
            if (Cl_Common.ShippingParameters.FedExCashPayment)
            {
                vrlShipment.paymentForm = "G";
            }
            else
            {
                vrlShipment.paymentForm = "P";
                vrlShipment.payer = this.SetPayer(vrpShipment, vrpShipment.Account);
            }

            vrlShipment.mpk = vrpShipment.fex_Pfc;
            vrlShipment.remarks = vrpShipment.sh_note;
            vrlShipment.proofOfDispatch = this.CreateShipmentConfirmation(vrpShipment, vrpShipment.Account);
            vrlShipment.payerType = vrpShipment.fex_Payer.ToString();
            vrlShipment.sender = this.SetSender(vrpShipment.Account);
            vrlShipment.receiver = this.SetReceiver(vrpShipment);
            vrlShipment.parcels = this.SetParcels(vrpShipment, vrpDictionaries);
            vrlShipment.cod = this.SetCod(vrpShipment);
            vrlShipment.insurance = this.SetInsurance(vrpShipment);
            // The account's DecryptedAdditionalParam1 is passed unchanged to the additional
            // services creator.
            vrlShipment.additionalServices = this.vrcAdditionalServicesCreator.CreateAdditionalServices(vrpShipment, vrpShipment.Account.DecryptedAdditionalParam1);

            return vrlShipment;
        }

        private platnikV2 SetPayer(tb_cur_ShipmentFedEx vrpShipment, Cl_CourierAccountModel vrpAccount)
        {
            platnikV2 vrlPayer;

            // fex_Payer 2 uses the receiver's contact details and 1 uses the sender's. Any other
            // value yields a payer with no contact details.
            if (vrpShipment.fex_Payer == 2)
            {
                vrlPayer = new platnikV2() { contactDetails = this.SetReceiverContactDetails(vrpShipment) };
            }
            else if (vrpShipment.fex_Payer == 1)
            {
                vrlPayer = new platnikV2() { contactDetails = this.SetSenderContactDetails(vrpAccount) };
            }
            else
            {
                vrlPayer = new platnikV2();
            }

            return vrlPayer;
        }

        private ubezpieczenieV2 SetInsurance(tb_cur_ShipmentFedEx vrpShipment)
        {
            ubezpieczenieV2 vrlInsurance = new ubezpieczenieV2();

            // Null and non-positive amounts leave an empty insurance object. Otherwise the value
            // is rounded half to even, so 12.345 becomes "12.34".
            if (vrpShipment.fex_InsuranceAmount != null && vrpShipment.fex_InsuranceAmount > 0)
            {
                vrlInsurance.insuranceValue = Math.Round(Convert.ToDecimal(vrpShipment.fex_InsuranceAmount), 2).ToString().Replace(',', '.');
                vrlInsurance.contentDescription = vrpShipment.fex_InsuranceDesc;
            }

            return vrlInsurance;
        }

        private pobranieV2 SetCod(tb_cur_ShipmentFedEx vrpShipment)
        {
            pobranieV2 vrlCod = new pobranieV2();

            // COD is filled only for a positive amount, using type "B" and the shipment's bank
            // account; otherwise an empty object is sent.
            if (vrpShipment.fex_Cod != null && vrpShipment.fex_Cod > 0)
            {
                vrlCod.codType = "B";
                vrlCod.codValue = Math.Round(Convert.ToDecimal(vrpShipment.fex_Cod.Value), 2).ToString().Replace(',', '.');
                
                vrlCod.bankAccountNumber = vrpShipment.fex_AccountNumber;
            }

            return vrlCod;
        }

        private paczkaV2[] SetParcels(tb_cur_ShipmentFedEx vrpShipment, List<tb_dic_Dictionary> vrpDictionaries)
        {
            List<paczkaV2> vrlShipmentCreatorFedExs = new List<paczkaV2>();

            // One paczkaV2 is produced per parcel, in the shipment's parcel order.
            foreach(tb_cur_Parcel vrlParcel in vrpShipment.tb_cur_Parcel)
            {
                paczkaV2 vrlParcelForWebService = new paczkaV2();

                // The package type code comes from the FedEx dictionary, using the package type
                // value whose xv_obid equals the parcel's package type; First throws if either is
                // missing.
                vrlParcelForWebService.type = vrpDictionaries.First(x => x.xd_type.Value == (int)E_DictionaryType.FedExDictionary).tb_dic_Value.First(y => y.xv_int1 == (int)Enumeration.E_FedExDictionary.PackageType && y.xv_obid == Convert.ToInt32(vrlParcel.par_packagetype)).xv_txt1;
                vrlParcelForWebService.nrExtPp = vrlParcel.par_content;
                vrlParcelForWebService.shape = Convert.ToInt16(vrlParcel.par_nonstandard).ToString();

                // Dimensions are rounded half to even to whole numbers, so 20.5 becomes "20". Each
                // dimension and the weight must have a value, or .Value throws.
                vrlParcelForWebService.dim1 = Math.Round(vrlParcel.par_length.Value, 0).ToString();
                vrlParcelForWebService.dim2 = Math.Round(vrlParcel.par_width.Value, 0).ToString();
                vrlParcelForWebService.dim3 = Math.Round(vrlParcel.par_height.Value, 0).ToString();
                // Dimensional weight is volume divided by 6000, rounded to three places. For
                // example, 40 × 30 × 20 = 24000 gives 4.
                vrlParcelForWebService.dimWeight = Math.Round(this.GetDimensionWeight(vrlParcel), 3).ToString().Replace(',','.');
                vrlParcelForWebService.weight = Math.Round(vrlParcel.par_weight.Value, 3).ToString().Replace(',', '.');
                vrlShipmentCreatorFedExs.Add(vrlParcelForWebService);
            }

            return vrlShipmentCreatorFedExs.ToArray();
        }

        private decimal GetDimensionWeight(tb_cur_Parcel vrpParcel)
        {
            // Returns 0 when any dimension is null instead of throwing.
            if (vrpParcel.par_length != null && vrpParcel.par_width != null && vrpParcel.par_height != null)
            {
                return (vrpParcel.par_length.Value * vrpParcel.par_width.Value * vrpParcel.par_height.Value) / 6000;
            }

            return 0;
        }

        private odbiorcaV2 SetReceiver(tb_cur_ShipmentFedEx vrpShipment)
        {
            return new odbiorcaV2() { contactDetails = this.SetReceiverContactDetails(vrpShipment), addressDetails = this.SetReceiverAddressData(vrpShipment) };
        }

        private daneAdresowe SetReceiverAddressData(tb_cur_ShipmentFedEx vrpShipment)
        {
            daneAdresowe vrlReceiverAdress = new daneAdresowe();

            bool vrlIsEmptyCompany = string.IsNullOrEmpty(vrpShipment.sh_rec_company);

            // Without a company, companyName carries the first and last name while name and
            // surname stay empty. isCompany is "1" in both cases.
            vrlReceiverAdress.companyName = GetCorrectCompanyNameLength(vrlIsEmptyCompany ? $"{vrpShipment.sh_rec_firstname} {vrpShipment.sh_rec_lastname}" : vrpShipment.sh_rec_company); ;
            vrlReceiverAdress.isCompany = "1";
            vrlReceiverAdress.name = vrlIsEmptyCompany ? "" : vrpShipment.sh_rec_firstname;
            vrlReceiverAdress.surname = vrlIsEmptyCompany ? "" : vrpShipment.sh_rec_lastname;

            vrlReceiverAdress.city = vrpShipment.sh_rec_city;
            // sh_rec_country must have a value; Cl_CountryCode translates it into a FedEx country
            // code.
            vrlReceiverAdress.countryCode = new Cl_CountryCode().GetCountryCode(ECourierType.FedEx, vrpShipment.sh_rec_country.Value).ToString();
            vrlReceiverAdress.street = vrpShipment.sh_rec_street;
            vrlReceiverAdress.homeNo = vrpShipment.sh_rec_house;
            vrlReceiverAdress.localNo = vrpShipment.sh_rec_flat;
            vrlReceiverAdress.postalCode = vrpShipment.sh_rec_postcode;

            return vrlReceiverAdress;
        }

        /// <summary>
        /// Always "K", the country shipment code in Cl_FedExShipmentType.
        /// </summary>
        private string SetShipmentType()
        {
            return "K";
        }

        private potwierdzenieNadaniaV2 CreateShipmentConfirmation(tb_cur_ShipmentFedEx vrpShipment, Cl_CourierAccountModel vrpAccount)
        {
            potwierdzenieNadaniaV2 vrlShipmentConfirmation = new potwierdzenieNadaniaV2();

            DateTime vrlCurrentDate = DateTime.Now;
            // The date part comes from fex_PickUpDate and the time from the current clock,
            // formatted to minutes. For example, a current time of 14:07:55 is sent as 14:07 on
            // the pickup day.
            vrlShipmentConfirmation.sendDate = new DateTime(vrpShipment.fex_PickUpDate.Value.Year, vrpShipment.fex_PickUpDate.Value.Month, vrpShipment.fex_PickUpDate.Value.Day, vrlCurrentDate.Hour, vrlCurrentDate.Minute, vrlCurrentDate.Second).ToString("yyyy-MM-dd HH:mm");
            vrlShipmentConfirmation.courierId = vrpShipment.sh_couriersubname;

            // The signature is the company when Company is not equal to string.Empty. Otherwise it
            // is "Name Surname" when both parts are non-empty, and in any other case it stays
            // unset.
            if (vrpAccount.Company != string.Empty)
            {
                vrlShipmentConfirmation.senderSignature = vrpAccount.Company;
            }
            else if (vrpAccount.SenderSurName != string.Empty && vrpAccount.SenderName != string.Empty)
            {
                vrlShipmentConfirmation.senderSignature = $"{vrpAccount.SenderName} {vrpAccount.SenderSurName}";
            }

            return vrlShipmentConfirmation;
        }

        private nadawcaV2 SetSender(Cl_CourierAccountModel vrpAccount)
        {
            // senderId is the account login, the same value Cl_CourierOrderCreatorFedEx puts in
            // the customer record's nrExt.
            return new nadawcaV2() { senderId = vrpAccount.Login, contactDetails = this.SetSenderContactDetails(vrpAccount) };
        }

        private daneKontaktowe SetSenderContactDetails(Cl_CourierAccountModel vrpAccount)
        {
            return new daneKontaktowe() { name = vrpAccount.SenderName, surname = vrpAccount.SenderSurName, phoneNo = vrpAccount.SenderPhone, email = vrpAccount.SenderEmail };
        }

        private daneKontaktowe SetReceiverContactDetails(tb_cur_ShipmentFedEx vrpShipment)
        {
            // With a company, name is the company cut to 35 characters and surname is empty.
            // Without one, name holds the first and last name, and surname repeats the last name.
            return new daneKontaktowe()
            {
                name = !string.IsNullOrEmpty(vrpShipment.sh_rec_company) ? GetCorrectCompanyNameLength(vrpShipment.sh_rec_company) : vrpShipment.sh_rec_firstname + " " + vrpShipment.sh_rec_lastname,
                surname = !string.IsNullOrEmpty(vrpShipment.sh_rec_company) ? string.Empty : vrpShipment.sh_rec_lastname,
                phoneNo = vrpShipment.sh_rec_mobile,
                email = vrpShipment.sh_rec_mail
            };
        }

        /// <summary>
        /// Keeps at most the first 35 characters, so a 40-character name loses its last 5. A null
        /// name throws NullReferenceException.
        /// </summary>
        private string GetCorrectCompanyNameLength(string vrpCompanyName)
        {
            if (vrpCompanyName.Length > 35)
            {
                return vrpCompanyName.Substring(0, 35);
            }

            return vrpCompanyName;
        }
    }
}
