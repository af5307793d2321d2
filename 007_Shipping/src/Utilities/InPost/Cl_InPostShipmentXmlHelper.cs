/*
 * Builds XML request bodies for one shipment, which the constructor stores and the methods only
 * read, so they can be called in any order and repeatedly. Each method wraps a UTF-8
 * Cl_ExtentedStringWriter in an XmlWriter, writes one root element from the shipment, its parcels
 * and its sender account, and returns the text after the XmlWriter is disposed. Per-parcel methods
 * emit one element per entry of tb_cur_Parcel in collection order, repeating shipment-wide values
 * such as e-mails and phones in each. The dispatch point document reads no shipment data.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Shipping.Context;
using Shipping.API.ContactData.Receiver;
using ShippingCommon;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;

namespace Shipping.Utilities.InPost
{
    /// <summary>
    /// Besides the stored shipment, the methods also read the InPost user e-mail from
    /// Cl_Common.ShippingParameters and the parcel size list from Cl_DictionaryObject.
    /// </summary>
    class Cl_InPostShipmentXmlHelper
    {
        #region Pola prywatne

        #region vrcShipment

        /// <summary>
        /// The shipment the documents are built from; set once in the constructor and not replaced
        /// afterwards.
        /// </summary>
        private tb_cur_ShipmentInPost vrcShipment;

        #endregion

        #endregion

        #region Konstruktory

        /// <summary>
        /// Tworzy pomocnika generującego dokumenty xml dla przesyłki
        /// </summary>
        /// <param name="vrpShipment">Przesyłka</param>
        public Cl_InPostShipmentXmlHelper(tb_cur_ShipmentInPost vrpShipment)
        {
            // A null shipment is stored as is; each method that reads it then throws on first
            // member access rather than here.
            vrcShipment = vrpShipment;
        }

        #endregion

        #region Metody Publiczne

        /// <summary>
        /// Tworzy dokument xml zawierający dane przesyłki wysyłane na portal paczomatów
        /// </summary>
        /// <returns>Ciąg znaków reprezentujący dokument xml</returns>
        public string CreateShipmentXml()
        {
            // Builds the parcel creation document: root flags first, then one pack element per
            // parcel carrying receiver contact, lockers, size, amounts, reference and the sender
            // address.
            using (Cl_ExtentedStringWriter resultStringWriter = new Cl_ExtentedStringWriter(Encoding.UTF8))
            {
                // Only this method passes explicit settings to XmlWriter.Create; the other methods
                // use the default settings.
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Encoding = Encoding.UTF8;

                using (XmlWriter xmlWriter = XmlWriter.Create(resultStringWriter, writerSettings))
                {
                    xmlWriter.WriteStartElement("paczkomaty");
                    xmlWriter.WriteElementString("autoLabels", "0");
                    // Posting in a parcel locker marks the sender posting the parcel personally;
                    // every other value, including unset, sends selfSend as 0.
                    if (vrcShipment.inp_PostWay == (int)E_InPostPostWay.parcel_locker)
                        xmlWriter.WriteElementString("selfSend", "1");
                    else
                        xmlWriter.WriteElementString("selfSend", "0");
                    // Pack ids are a 1-based counter within this document, not the parcel's
                    // database id: three parcels get ids 1, 2 and 3, and no parcels give a root
                    // holding only autoLabels and selfSend.
                    int packageId = 0;
                    foreach (tb_cur_Parcel parcel in vrcShipment.tb_cur_Parcel)
                    {
                        packageId++;
                        xmlWriter.WriteStartElement("pack");
                        xmlWriter.WriteElementString("id", packageId.ToString());
                        // The addressee and sender e-mails come from the shipment and the
                        // parameters, not the parcel, so every pack of a multi-parcel shipment
                        // repeats them.
                        xmlWriter.WriteElementString("addresseeEmail", vrcShipment.sh_rec_mail);
                        xmlWriter.WriteElementString("senderEmail", Cl_Common.ShippingParameters.InPostUserEmail);
                        // The trimmed mobile number is preferred; when it trims to null or empty,
                        // the trimmed landline is written instead, whatever it turns out to be, so
                        // phoneNum is always present.
                        string phone = new Cl_PhoneTrimmer().TrimPhoneNumber(vrcShipment.sh_rec_mobile);
                        if (!string.IsNullOrEmpty(phone))
                        {
                            xmlWriter.WriteElementString("phoneNum", phone);
                        }
                        else
                        {
                            phone = new Cl_PhoneTrimmer().TrimPhoneNumber(vrcShipment.sh_rec_phone);
                            xmlWriter.WriteElementString("phoneNum", phone);
                        }
                        // Both the main and the alternative delivery locker are written for every
                        // pack, while the form creator picks only one of them by E_DeliveryPoint.
                        xmlWriter.WriteElementString("boxMachineName", vrcShipment.inp_DeliveryPlace);
                        xmlWriter.WriteElementString("alternativeBoxMachineName", vrcShipment.inp_AlternativeDeliveryPlace);
                        // The size label is the Description of the first enum entry whose Id
                        // equals the parcel's package type; First throws when no entry matches, so
                        // one parcel with an unmatched type aborts the whole document.
                        xmlWriter.WriteElementString("packType", Cl_DictionaryObject.ReturnListFromEnum<EInPostParcelDimensionType>().First(x => x.Id == parcel.par_packagetype).Description);
                        // The sender machine is the posting machine, the same field the form
                        // creator uses for dropoff_point.
                        xmlWriter.WriteElementString("senderBoxMachineName", vrcShipment.inp_PostMachine);
                        // The invariant culture is used, so the decimal separator in these
                        // amounts does not follow the machine's regional settings.
                        xmlWriter.WriteElementString("insuranceAmount", Convert.ToString(vrcShipment.inp_InsuranceAmount, CultureInfo.InvariantCulture));
                        xmlWriter.WriteElementString("onDeliveryAmount", Convert.ToString(vrcShipment.inp_Cod, CultureInfo.InvariantCulture));
                        // customerRef is written as stored, with no length check, unlike the 3 to
                        // 100 character rule the form creator applies to reference.
                        xmlWriter.WriteElementString("customerRef", vrcShipment.inp_ReferenceNumber);
                        xmlWriter.WriteStartElement("senderAddress");
                        // Exact comparison with string.Empty: a surname of "" puts an empty name
                        // and the company into surName, while a null surname takes the else branch
                        // and writes name and surname as stored.
                        if (vrcShipment.Account.SenderSurName == string.Empty)
                        {

                            xmlWriter.WriteElementString("name", string.Empty);
                            xmlWriter.WriteElementString("surName", vrcShipment.Account.Company);
                        }
                        else
                        {
                            xmlWriter.WriteElementString("name", vrcShipment.Account.SenderName);
                            xmlWriter.WriteElementString("surName", vrcShipment.Account.SenderSurName);
                        }
                        xmlWriter.WriteElementString("email", vrcShipment.Account.SenderEmail);
                        xmlWriter.WriteElementString("phoneNum", vrcShipment.Account.SenderPhone);
                        xmlWriter.WriteElementString("street", vrcShipment.Account.SenderStreet);
                        xmlWriter.WriteElementString("buildingNo", vrcShipment.Account.SenderHouseNr);
                        xmlWriter.WriteElementString("town", vrcShipment.Account.SenderCity);
                        xmlWriter.WriteElementString("zipCode", vrcShipment.Account.SenderPostCode);
                        // province and the following dispatchPointName are always written empty.
                        xmlWriter.WriteElementString("province", string.Empty);
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteElementString("dispatchPointName", string.Empty);
                        // Closes the pack; senderAddress was closed just above, so each pack nests
                        // exactly one address.
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                }
                // The return runs after the inner using has disposed the XmlWriter, which flushes
                // its buffered output into the string writer; reading the string writer inside
                // that block could miss the end of the document.
                return resultStringWriter.ToString();
            }
        }

        /// <summary>
        /// Tworzy dokument xml zawierający dane przesyłki do potwierdzenia nadania przesyłkę na portal paczkomatów
        /// </summary>
        public string CreatePostConfirmationXml()
        {
            // Confirms posting by listing each parcel's waybill number in its own pack element;
            // unlike the creation document there is no id counter and no other parcel data.
            using (Cl_ExtentedStringWriter resultStringWriter = new Cl_ExtentedStringWriter(Encoding.UTF8))
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(resultStringWriter))
                {
                    xmlWriter.WriteStartElement("paczkomaty");
                    foreach (tb_cur_Parcel parcel in vrcShipment.tb_cur_Parcel)
                    {
                        xmlWriter.WriteStartElement("pack");
                        xmlWriter.WriteElementString("packcode", parcel.par_waybillnumber);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                }
                // As in the other methods, the text is read only after disposing the XmlWriter has
                // flushed it.
                return resultStringWriter.ToString();
            }
        }

        /// <summary>
        /// Tworzy dokument xml zawierający dane wysłanych przesyłek
        /// </summary>
        public string CreateDispatchOrderConfirmationXml()
        {
            // The document carries only the shipment's dispatch order id; Convert.ToString turns a
            // null id into an empty element instead of throwing.
            using (Cl_ExtentedStringWriter resultStringWriter = new Cl_ExtentedStringWriter(Encoding.UTF8))
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(resultStringWriter))
                {
                    xmlWriter.WriteStartElement("paczkomaty");
                    xmlWriter.WriteElementString("dispatchOrderId",
                        Convert.ToString(vrcShipment.inp_DispatchOrderId));
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                }
                return resultStringWriter.ToString();
            }
        }

        /// <summary>
        /// Tworzy dokument xml zawierający dane przesyłki do utworzenia listu przewozowego dla danej paczkomatu 
        /// </summary>
        public string CreateDispatchOrderXml()
        {
            // Writes the shipment's dispatch point name, the fixed comment text brak, and then one
            // parcelCodes element per parcel directly under the root, holding its waybill number;
            // a shipment with no parcels yields no parcelCodes at all.
            using (Cl_ExtentedStringWriter resultStringWriter = new Cl_ExtentedStringWriter(Encoding.UTF8))
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(resultStringWriter))
                {
                    xmlWriter.WriteStartElement("paczkomaty");
                    xmlWriter.WriteElementString("dispatchPointName", vrcShipment.inp_DispatchPoint);
                    xmlWriter.WriteElementString("comment", "brak");
                    foreach (tb_cur_Parcel parcel in vrcShipment.tb_cur_Parcel)
                    {
                        xmlWriter.WriteElementString("parcelCodes", parcel.par_waybillnumber);
                    }
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                }
                return resultStringWriter.ToString();
            }
        }

        /// <summary>
        /// Tworzy dokument xml zawierający dane o paczkomacie dla którego chcemy stworzyć list przewozowy
        /// </summary>
        public string CreateDispatchPointXml()
        {
            // The output never depends on the shipment: the root always holds name, agencyName and
            // dispatchPointStatus, all empty, so every call returns the same text.
            using (Cl_ExtentedStringWriter resultStringWriter = new Cl_ExtentedStringWriter(Encoding.UTF8))
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(resultStringWriter))
                {
                    xmlWriter.WriteStartElement("paczkomaty");
                    xmlWriter.WriteElementString("name", string.Empty);
                    xmlWriter.WriteElementString("agencyName", string.Empty);
                    xmlWriter.WriteElementString("dispatchPointStatus", string.Empty);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                }
                return resultStringWriter.ToString();
            }
        }

        /// <summary>
        /// Builds the letters document: like the shipment document it numbers parcels from 1 and
        /// repeats the receiver and sender e-mails, but it adds full receiver and sender addresses
        /// with company and flat number, and omits selfSend, target lockers, package size, cash on
        /// delivery and reference.
        /// </summary>
        public string CreateDeliveryLettersXml()
        {
            using (Cl_ExtentedStringWriter resultStringWriter = new Cl_ExtentedStringWriter(Encoding.UTF8))
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(resultStringWriter))
                {
                    xmlWriter.WriteStartElement("letters");
                    xmlWriter.WriteElementString("autoLabels", "0");
                    int packageId = 0;
                    foreach (tb_cur_Parcel parcel in vrcShipment.tb_cur_Parcel)
                    {
                        packageId++;
                        xmlWriter.WriteStartElement("letter");
                        xmlWriter.WriteElementString("id", packageId.ToString());
                        xmlWriter.WriteElementString("addresseeEmail", vrcShipment.sh_rec_mail);
                        // Same mobile-then-landline rule as the pack's phoneNum in the shipment
                        // document.
                        string phone = new Cl_PhoneTrimmer().TrimPhoneNumber(vrcShipment.sh_rec_mobile);
                        if (!string.IsNullOrEmpty(phone))
                        {
                            xmlWriter.WriteElementString("phoneNum", phone);
                        }
                        else
                        {
                            phone = new Cl_PhoneTrimmer().TrimPhoneNumber(vrcShipment.sh_rec_phone);
                            xmlWriter.WriteElementString("phoneNum", phone);
                        }
                        xmlWriter.WriteElementString("senderEmail", Cl_Common.ShippingParameters.InPostUserEmail);
                        xmlWriter.WriteElementString("senderBoxMachineName", vrcShipment.inp_PostMachine);
                        xmlWriter.WriteElementString("insuranceAmount", Convert.ToString(vrcShipment.inp_InsuranceAmount, CultureInfo.InvariantCulture));
                        xmlWriter.WriteStartElement("receiverAddress");
                        xmlWriter.WriteElementString("name", vrcShipment.sh_rec_name);
                        xmlWriter.WriteElementString("surName", vrcShipment.sh_rec_lastname);
                        xmlWriter.WriteElementString("companyName", vrcShipment.sh_rec_company);
                        xmlWriter.WriteElementString("email", vrcShipment.sh_rec_mail);
                        // The receiver address repeats the same mobile-then-landline lookup on the
                        // same fields as the letter-level phoneNum.
                        phone = new Cl_PhoneTrimmer().TrimPhoneNumber(vrcShipment.sh_rec_mobile);
                        if (!string.IsNullOrEmpty(phone))
                        {
                            xmlWriter.WriteElementString("phoneNum", phone);
                        }
                        else
                        {
                            phone = new Cl_PhoneTrimmer().TrimPhoneNumber(vrcShipment.sh_rec_phone);
                            xmlWriter.WriteElementString("phoneNum", phone);
                        }
                        xmlWriter.WriteElementString("street", vrcShipment.sh_rec_street);
                        xmlWriter.WriteElementString("buildingNo", vrcShipment.sh_rec_house);
                        xmlWriter.WriteElementString("flatNo", vrcShipment.sh_rec_flat);
                        xmlWriter.WriteElementString("town", vrcShipment.sh_rec_city);
                        xmlWriter.WriteElementString("zipCode", vrcShipment.sh_rec_postcode);
                        xmlWriter.WriteElementString("province", string.Empty);
                        xmlWriter.WriteEndElement();
                        // Unlike the shipment document, the sender name and surname are always
                        // written as stored, and the company goes into its own companyName element
                        // instead of standing in for a missing surname.
                        xmlWriter.WriteStartElement("senderAddress");
                        xmlWriter.WriteElementString("name", vrcShipment.Account.SenderName);
                        xmlWriter.WriteElementString("surName", vrcShipment.Account.SenderSurName);
                        xmlWriter.WriteElementString("companyName", vrcShipment.Account.Company);
                        xmlWriter.WriteElementString("email", vrcShipment.Account.SenderEmail);
                        xmlWriter.WriteElementString("phoneNum", vrcShipment.Account.SenderPhone);
                        xmlWriter.WriteElementString("street", vrcShipment.Account.SenderStreet);
                        xmlWriter.WriteElementString("buildingNo", vrcShipment.Account.SenderHouseNr);
                        xmlWriter.WriteElementString("flatNo", vrcShipment.Account.SenderFlatNr);
                        xmlWriter.WriteElementString("town", vrcShipment.Account.SenderCity);
                        xmlWriter.WriteElementString("zipCode", vrcShipment.Account.SenderPostCode);
                        xmlWriter.WriteElementString("province", string.Empty);
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteEndElement();
                    }
                    // Closes the letters root; with no parcels it holds only autoLabels.
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();

                }
                return resultStringWriter.ToString();
            }
        }

        #endregion
    }
}
