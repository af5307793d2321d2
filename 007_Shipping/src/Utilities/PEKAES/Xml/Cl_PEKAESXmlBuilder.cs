/*
 * Turns one tb_cur_ShipmentPekaes record into PEKAES shipment XML text. The builders are fluent:
 * AddElement opens a child under the current element and EndElement closes the current one, so
 * each helper must return with the nesting where its caller expects it. CreateShipmentXml writes
 * the Shipment element in a fixed order: category, payer, reference, pickup with an optional
 * sender, delivery with the consignee, parcels, services, remarks and flags. It hands the same
 * builder to each helper and chains on what they return. The contact helpers prefer contact-person
 * phone and e-mail over the general fields, and two steps read the database.
 */
using Shipping.Utilities.PEKAES.Enumeration;
using Shipping.Utilities.Xml.Build;
using System;
using System.Linq;
using Shipping.Context;
using Shipping.Model;
using ShippingCommon.Utilities;

namespace Shipping.Utilities.PEKAES.Xml
{
    class Cl_PEKAESXmlBuilder
    {
        private readonly elmeTia.Utilities.Cl_Manufacturer vrcManufacturer;
        /// <summary>
        /// The record every method reads. The lambda-based elements also read it, because
        /// CreateShipmentXml gives this same object to the generic builder.
        /// </summary>
        private readonly tb_cur_ShipmentPekaes vrcShipment;

        public Cl_PEKAESXmlBuilder(tb_cur_ShipmentPekaes vrpShipment)
        {
            this.vrcShipment = vrpShipment;
            this.vrcManufacturer = new elmeTia.Utilities.Cl_Manufacturer();
        }

        /// <summary>
        /// Builds a fixed skeleton with no shipment data: Category 1, an empty Reference, pickup
        /// suggested for tomorrow and delivery for the day after, both cut to midnight by .Date.
        /// For example, when called at 15:30, pickup gets the next day at 00:00.
        /// </summary>
        public string CreateTestShipmentXml()
        {
            Cl_XmlBuilder vrlXmlBuilder = new Cl_XmlBuilder();
            // PUGOShipments and Shipment are opened first, each child is opened and closed in a
            // pair, and the last two EndElement calls close Shipment and then PUGOShipments.
            vrlXmlBuilder.AddElement("PUGOShipments")
                .AddElement("Shipment")
                .AddElement("Category", 1)
                .EndElement()
                .AddElement("PayerType", "sender")
                .EndElement()
                .AddElement("References")
                .AddElement("Reference")
                .EndElement()
                .EndElement()
                .AddElement("Pickup")
                .AddElement("SuggestedDate", DateTime.Now.AddDays(1).Date)
                .EndElement()
                .EndElement()
                .AddElement("Delivery")
                .AddElement("SuggestedDate", DateTime.Now.AddDays(2).Date)
                .EndElement()
                .EndElement()
                .EndElement()
                .EndElement();

            return vrlXmlBuilder.XmlDocument.ToString();
        }
 
        public string CreateShipmentXml()
        {
            // A null recipient country falls back to id 1, which is later passed to Cl_CountryCode
            // for the consignee's country code.
            int countryId = vrcShipment.sh_rec_country ?? 1;

            Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> vrlXmlBuilder = new Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes>(vrcShipment);
            vrlXmlBuilder.AddElement("PUGOShipments")
                .AddElement("Shipment");
            // A sh_par_type of -1 leaves out the Category element entirely; any other value is
            // written as it stands.
            if (vrcShipment.sh_par_type != -1)
            {
                vrlXmlBuilder.AddElement("Category", x => x.sh_par_type).EndElement();
            }
           // Number takes pks_RefNumber when it is non-empty, and otherwise GetReferenceNumber,
           // which can yield an empty string. References and Reference are closed after Number,
           // but Pickup stays open after its SuggestedDate so that Sender and Terminal land inside
           // it.
           vrlXmlBuilder.AddElement("PayerType", "sender")
                .EndElement()
                .AddElement("References")
                .AddElement("Reference")
                .AddElement("Number", x => !string.IsNullOrEmpty(x.pks_RefNumber) ? x.pks_RefNumber : GetReferenceNumber())
                .EndElement()
                .EndElement()
                .EndElement()
                .AddElement("Pickup")
                .AddElement("SuggestedDate", x => Convert.ToDateTime(x.pks_ReceiveDate).Date)
                .EndElement();

            // SetCorrespondingData returns with Pickup still current, so the two EndElement calls
            // after Terminal close Terminal and then Pickup. Delivery stays open after its date so
            // that the consignee goes inside it. Reading pks_DeliveryDate.Value throws when the
            // date is null.
            this.SetCorrespondingData(vrlXmlBuilder)
                .AddElement("Terminal", x => x.pks_DeliveryToTerminal)
                .EndElement()
                .EndElement()
                .AddElement("Delivery")
                .AddElement("SuggestedDate", x => x.pks_DeliveryDate.Value.Date)
                .EndElement();

            // The recipient helper ends right after its Terminal element, so this EndElement
            // closes Delivery.
            this.SetRecipientData(vrlXmlBuilder, countryId)
                .EndElement();

            // CreateParcels opens and closes its own Parcels container, so Shipment is still
            // current afterwards.
            this.CreateParcels(vrlXmlBuilder);

            // After Services the flags follow, and the last three EndElement calls close
            // OnlyPackageReturn, Shipment and PUGOShipments.
            this.CreateServiceData(vrlXmlBuilder)
                .AddElement("Remarks", x => x.sh_note)
                .EndElement()
                .AddElement("Stackable", x => x.pks_Stackable)
                .EndElement()
                .AddElement("OnlyPackageReturn")
                .AddElement("Enabled", x => x.pks_OnlyPackageReturn)
                .EndElement()
                .AddElement("HomeBranch", x => x.pks_HomeBranch)
                .EndElement()
                .EndElement()
                .EndElement()
                .EndElement();

            return vrlXmlBuilder.XmlDocument.ToString();
        }

        /// <summary>
        /// Returns the original number from the sales order data of the first shipment document's
        /// base document. It returns an empty string when the record has no documents or the query
        /// returns nothing.
        /// </summary>
        private string GetReferenceNumber()
        {
            if (this.vrcShipment.tb_cur_ShipmentDocument == null || !this.vrcShipment.tb_cur_ShipmentDocument.Any())
            {
                return string.Empty;
            }
            // Only the first linked document is used, and any others are ignored.
            var baseDocument = this.vrcShipment.tb_cur_ShipmentDocument.First().Document;
            var data = Cl_Model.Instance.BaseSalesOrderDocumentDataGet(baseDocument.dok_Id).FirstOrDefault();
            if (data != null)
            {
                return data.OriginalNumber;
            }
            return string.Empty;
        }

        /// <summary>
        /// Writes a Sender block only when pks_Corresponding converts to true. Otherwise the
        /// builder comes back unchanged, still positioned on Pickup.
        /// </summary>
        private Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> SetCorrespondingData(Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> vrpXmlBuilder)
        {
            if (Convert.ToBoolean(this.vrcShipment.pks_Corresponding))
            {
                // Country is the fixed code PL. Person joins the first and last name with a space,
                // so two empty names give a single space. Email and Phone use the helpers that
                // prefer the contact person's values.
                vrpXmlBuilder.AddElement("Sender")
                    .AddElement("Symbol", x => x.pks_SenderSymbol)
                    .EndElement()
                    .AddElement("Name", x => x.pks_SenderCompanyName)
                    .EndElement()
                    .AddElement("Address")
                    .AddElement("Country", "PL")
                    .EndElement()
                    .AddElement("City", x => x.pks_SenderCity)
                    .EndElement()
                    .AddElement("Street", x => x.pks_SenderStreet)
                    .EndElement()
                    .AddElement("ZipCode", x => x.pks_SenderPostCode)
                    .EndElement()
                    .AddElement("StreetNo", x => x.pks_SenderHouseNumber)
                    .EndElement()
                    .AddElement("RoomNo", x => x.pks_SenderLocalNumber)
                    .EndElement()
                    .EndElement()
                    .AddElement("Contact")
                    .AddElement("Person", $"{this.vrcShipment.pks_SenderContactPersonName} {this.vrcShipment.pks_SenderContactPersonLastName}")
                    .EndElement()
                    .AddElement("Email", GetSenderEmail())
                    .EndElement()
                    .AddElement("Phone", GetSenderPhoneNumber())
                    .EndElement()
                    .EndElement()
                    .EndElement();
            }

            return vrpXmlBuilder;
        }

        /// <summary>
        /// Writes the Consignee block and then a Terminal element, leaving the caller's current
        /// element, Delivery, open.
        /// </summary>
        private Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> SetRecipientData(Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> vrpXmlBuilder, int vrpCountryId)
        {
            string customerSymbol = string.Empty;
            // A separate context is opened only to look up the customer symbol by sh_rec_cu_id.
            // FirstOrDefault gives null when there is no row, and that value is written as it
            // stands.
            using (Context.Cl_MyContext vrlEntities = new Context.Cl_MyContext(Cl_Model.CreateConnString(elmeTia.Utilities.Cl_Connection.ConnectionString)))
            {
                customerSymbol = vrlEntities.ShipmentPekaesCustomerSymbolGet(this.vrcShipment.sh_rec_cu_id).FirstOrDefault();
            }
            // Name uses the company when it is set, and otherwise the first and last name joined
            // by a space. The country code comes from Cl_CountryCode, using the courier type and
            // the country id passed in.
            vrpXmlBuilder.AddElement("Consignee")
                .AddElement("Symbol", customerSymbol)
                .EndElement()
                .AddElement("Name", x => !string.IsNullOrEmpty(x.sh_rec_company) ? x.sh_rec_company : $"{x.sh_rec_firstname} {x.sh_rec_lastname}")
                .EndElement()
                .AddElement("Address")
                .AddElement("Country", new Cl_CountryCode().GetCountryCode(this.vrcShipment.CourierType, vrpCountryId))
                .EndElement()
                .AddElement("City", x => x.sh_rec_city)
                .EndElement()
                .AddElement("Street", x => x.sh_rec_street)
                .EndElement()
                .AddElement("StreetNo", x => x.sh_rec_house)
                .EndElement()
                .AddElement("RoomNo", x => x.sh_rec_flat)
                .EndElement()
                .AddElement("ZipCode", x => x.sh_rec_postcode)
                .EndElement()
                .EndElement()
                .AddElement("Contact")
                .AddElement("Person", $"{this.vrcShipment.pks_RecipientContactPersonName} {this.vrcShipment.pks_RecipientContactPersonLastName}")
                .EndElement()
                .AddElement("Email", GetRecipientEmail())
                .EndElement()
                .AddElement("Phone", GetRecipientPhoneNumber())
                .EndElement()
                .EndElement()
                .EndElement()
                .AddElement("Terminal", x => x.pks_ReceiveFromTerminal)
                .EndElement();

            return vrpXmlBuilder;
        }

        /// <summary>
        /// Writes one Parcel for each row of tb_cur_Parcel, each with Amount 1. With no rows, the
        /// Parcels element is written empty.
        /// </summary>
        private Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> CreateParcels(Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> vrpXmlBuilder)
        {
            vrpXmlBuilder.AddElement("Parcels");

            foreach (var vrlParcel in this.vrcShipment.tb_cur_Parcel)
            {
                // Each dimension is rounded up to a whole number and then divided by 100. For
                // example, a width of 80.2 becomes 81 and then 0.81.
                double vrlWidth = Math.Ceiling(Convert.ToDouble(vrlParcel.par_width)) / 100;
                double vrlHeight = Math.Ceiling(Convert.ToDouble(vrlParcel.par_height)) / 100;
                double vrlLength = Math.Ceiling(Convert.ToDouble(vrlParcel.par_length)) / 100;

                // PalPlaces is length times width divided by 0.96, computed in decimal. Trace: a
                // length of 120 and a width of 80 give 1.2 and 0.8, whose product is 0.96, so
                // PalPlaces is 1.
                decimal vrlPalPlaces = Convert.ToDecimal(vrlLength) * Convert.ToDecimal(vrlWidth) / 0.96M;

                // PackageSymbol is the EnumName attribute of the E_PEKAESPackageType value that
                // matches par_packagetype. Volume multiplies the three rounded dimensions, so 0.8,
                // 1.0 and 1.2 give about 0.96.
                vrpXmlBuilder.AddElement("Parcel")
                    .AddElement("PackageSymbol", ((E_PEKAESPackageType) Convert.ToInt32(vrlParcel.par_packagetype)).GetAttributeValue<string, Application.Utilities.CustomAttribute.EnumNameAttribute>(x => x.Name))
                    .EndElement()
                    .AddElement("Amount", 1)
                    .EndElement()
                    .AddElement("Dimension")
                    .AddElement("Width", vrlWidth)
                    .EndElement()
                    .AddElement("Height", vrlHeight)
                    .EndElement()
                    .AddElement("Length", vrlLength)
                    .EndElement()
                    .EndElement()
                    .AddElement("Weight", vrlParcel.par_weight)
                    .EndElement()
                    .AddElement("Volume", vrlWidth * vrlHeight * vrlLength)
                    .EndElement()
                    .AddElement("PalPlaces", vrlPalPlaces)
                    .EndElement();

                // ReturnAmount 1 is added only for returnable packages, and PalPlaceTotal repeats
                // this parcel's PalPlaces value.
                if (Convert.ToBoolean(vrlParcel.par_ReturnablePackage))
                {
                    vrpXmlBuilder.AddElement("ReturnAmount", 1).EndElement();
                }

                vrpXmlBuilder.AddElement("PalPlaceTotal", vrlPalPlaces).EndElement();

                // Closes Parcel; the EndElement after the loop closes Parcels.
                vrpXmlBuilder.EndElement();
            }

            vrpXmlBuilder.EndElement();

            return vrpXmlBuilder;
        }

        /// <summary>
        /// Always writes a Services element, which stays empty when no service applies. The
        /// services come in this order: declared value, COD, no-frost, SMS, e-mail.
        /// </summary>
        private Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> CreateServiceData(Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> vrpXmlBuilder)
        {
            vrpXmlBuilder.AddElement("Services");

            this.CreateValuableServiceData(vrpXmlBuilder);
            this.CreateNoFrostServiceData(vrpXmlBuilder);
            this.CreateSMSServiceData(vrpXmlBuilder);
            this.CreateEmailServiceData(vrpXmlBuilder);

            vrpXmlBuilder.EndElement();

            return vrpXmlBuilder;
        }

        /// <summary>
        /// Each enabled service is a separate Service element with a fixed Symbol and the matching
        /// amount as its Value, so DW and COD can both appear.
        /// </summary>
        private void CreateValuableServiceData(Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> vrpXmlBuilder)
        {
            if (Convert.ToBoolean(this.vrcShipment.pks_DeclaredValueService))
            {
                vrpXmlBuilder.AddElement("Service").AddElement("Symbol", "DW").EndElement().AddElement("Value", this.vrcShipment.pks_DeclaredValueServiceValue).EndElement().EndElement();
            }

            if (Convert.ToBoolean(this.vrcShipment.pks_CodService))
            {
                vrpXmlBuilder.AddElement("Service").AddElement("Symbol", "COD").EndElement().AddElement("Value", this.vrcShipment.pks_CodServiceValue).EndElement().EndElement();
            }
        }

        /// <summary>
        /// One SMS Service is written when any of the four flags is set. It holds one SMSDetails
        /// for each set flag, with the recipient's or sender's phone and pickup or delivery as the
        /// event. For example, setting only the two recipient flags gives two SMSDetails, both with
        /// the recipient's number.
        /// </summary>
        private void CreateSMSServiceData(Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> vrpXmlBuilder)
        {
            if (Convert.ToBoolean(this.vrcShipment.pks_SMSServiceReceiveRecipient)
                || Convert.ToBoolean(this.vrcShipment.pks_SMSServiceReceiveSender)
                || Convert.ToBoolean(this.vrcShipment.pks_SMSServiceDeliveryRecipient)
                || Convert.ToBoolean(this.vrcShipment.pks_SMSServiceDeliverySender))
            {
                vrpXmlBuilder.AddElement("Service").AddElement("Symbol", "SMS").EndElement();

                if (Convert.ToBoolean(this.vrcShipment.pks_SMSServiceReceiveRecipient))
                {
                    vrpXmlBuilder.AddElement("SMSDetails").AddElement("PhoneNo", this.GetRecipientPhoneNumber()).EndElement().AddElement("InformAbout", "pickup").EndElement().EndElement();
                }

                if (Convert.ToBoolean(this.vrcShipment.pks_SMSServiceReceiveSender))
                {
                    vrpXmlBuilder.AddElement("SMSDetails").AddElement("PhoneNo", this.GetSenderPhoneNumber()).EndElement().AddElement("InformAbout", "pickup").EndElement().EndElement();
                }

                if (Convert.ToBoolean(this.vrcShipment.pks_SMSServiceDeliveryRecipient))
                {
                    vrpXmlBuilder.AddElement("SMSDetails").AddElement("PhoneNo", this.GetRecipientPhoneNumber()).EndElement().AddElement("InformAbout", "delivery").EndElement().EndElement();
                }

                if (Convert.ToBoolean(this.vrcShipment.pks_SMSServiceDeliverySender))
                {
                    vrpXmlBuilder.AddElement("SMSDetails").AddElement("PhoneNo", this.GetSenderPhoneNumber()).EndElement().AddElement("InformAbout", "delivery").EndElement().EndElement();
                }

                // Closes the SMS Service element, which stays open while the SMSDetails entries
                // are added inside it.
                vrpXmlBuilder.EndElement();
            }
        }

        /// <summary>
        /// Works like the SMS service: one EML Service with an EmailDetails entry for each set
        /// flag, using the recipient or sender e-mail helpers.
        /// </summary>
        private void CreateEmailServiceData(Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> vrpXmlBuilder)
        {
            if (Convert.ToBoolean(this.vrcShipment.pks_EmailServiceReceiveRecipient)
                || Convert.ToBoolean(this.vrcShipment.pks_EmailServiceReceiveSender)
                || Convert.ToBoolean(this.vrcShipment.pks_EmailServiceDeliveryRecipient)
                || Convert.ToBoolean(this.vrcShipment.pks_EmailServiceDeliverySender))
            {
                vrpXmlBuilder.AddElement("Service").AddElement("Symbol", "EML").EndElement();

                if (Convert.ToBoolean(this.vrcShipment.pks_EmailServiceReceiveRecipient))
                {
                    vrpXmlBuilder.AddElement("EmailDetails").AddElement("Email", this.GetRecipientEmail()).EndElement().AddElement("InformAbout", "pickup").EndElement().EndElement();
                }

                if (Convert.ToBoolean(this.vrcShipment.pks_EmailServiceReceiveSender))
                {
                    vrpXmlBuilder.AddElement("EmailDetails").AddElement("Email", this.GetSenderEmail()).EndElement().AddElement("InformAbout", "pickup").EndElement().EndElement();
                }

                if (Convert.ToBoolean(this.vrcShipment.pks_EmailServiceDeliveryRecipient))
                {
                    vrpXmlBuilder.AddElement("EmailDetails").AddElement("Email", this.GetRecipientEmail()).EndElement().AddElement("InformAbout", "delivery").EndElement().EndElement();
                }

                if (Convert.ToBoolean(this.vrcShipment.pks_EmailServiceDeliverySender))
                {
                    vrpXmlBuilder.AddElement("EmailDetails").AddElement("Email", this.GetSenderEmail()).EndElement().AddElement("InformAbout", "delivery").EndElement().EndElement();
                }

                vrpXmlBuilder.EndElement();
            }
        }

        private void CreateNoFrostServiceData(Cl_XmlGenericBuilder<tb_cur_ShipmentPekaes> vrpXmlBuilder)
        {
            if (Convert.ToBoolean(this.vrcShipment.pks_NoFrostService))
            {
                // Value is the pks_NoFrostService field itself, read through the generic builder.
                vrpXmlBuilder.AddElement("Service").AddElement("Symbol", "020").EndElement().AddElement("Value", x => x.pks_NoFrostService).EndElement().EndElement();
            }
        }

        /// <summary>
        /// Each of the four contact helpers returns the contact-person value when it is non-empty,
        /// and otherwise the general sender or recipient field, which may itself be null or empty.
        /// </summary>
        private string GetSenderPhoneNumber()
        {
            if (string.IsNullOrEmpty(this.vrcShipment.pks_SenderContactPersonPhone))
            {
                return this.vrcShipment.pks_SenderPhone;
            }
            else
            {
                return this.vrcShipment.pks_SenderContactPersonPhone;
            }
        }

        private string GetSenderEmail()
        {
            if (string.IsNullOrEmpty(this.vrcShipment.pks_SenderContactPersonEmail))
            {
                return this.vrcShipment.pks_SenderEmail;
            }
            else
            {
                return this.vrcShipment.pks_SenderContactPersonEmail;
            }
        }

        /// <summary>
        /// For the recipient, the fallback fields are sh_rec_mobile for the phone and sh_rec_mail
        /// for the e-mail.
        /// </summary>
        private string GetRecipientPhoneNumber()
        {
            if (string.IsNullOrEmpty(this.vrcShipment.pks_RecipientContactPersonPhone))
            {
                return this.vrcShipment.sh_rec_mobile;
            }
            else
            {
                return this.vrcShipment.pks_RecipientContactPersonPhone;
            }
        }

        private string GetRecipientEmail()
        {
            if (string.IsNullOrEmpty(this.vrcShipment.pks_RecipientContactPersonEmail))
            {
                return this.vrcShipment.sh_rec_mail;
            }
            else
            {
                return this.vrcShipment.pks_RecipientContactPersonEmail;
            }
        }
    }
}
