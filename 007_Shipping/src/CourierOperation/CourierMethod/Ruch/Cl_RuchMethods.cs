/*
 * Carries out Ruch courier operations: it registers a parcel with the Ruch web service, generates,
 * saves and prints a dispatch protocol for accepted shipments, and checks a parcel's delivery
 * status. It also refuses courier ordering. Web service answers arrive as DataSets whose XML is
 * loaded into an XmlDocument and read by tag name. Numeric Err codes are cast to E_ErrorRuch, and
 * their descriptions, read from the enum's attributes, become event messages. Results are reported
 * as events on the one courier event manager of the instance. Notification and CheckStatus change
 * the shipment entity in memory but do not save the model themselves.
 */
using elmeTia.Document;
using elmeTia.Document.Utilities;
using Shipping.API.ContactData.Receiver;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.EventData;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.CourierOperation.CourierMethod.Ruch.API;
using Shipping.CourierOperation.CourierMethod.Validator;
using Shipping.Enumeration;
using Shipping.Model;
using Shipping.Print.DispatchConfirmation.Interface;
using Shipping.Utilities;
using Shipping.Utilities.ConvertMoney;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.Ruch.Enum;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

using Shipping.Cl_RuchWebService;
using Shipping.Context;
using Shipping.Properties;
using Shipping.Resources.Errors;

namespace Shipping.CourierOperation.CourierMethod.Ruch
{
    using Resources = Shipping.Properties.Resources;

    /// <summary>
    /// Implements I_CourierMethods for the Ruch carrier. Every call on one instance reports into
    /// the same courier event manager.
    /// </summary>
    public class Cl_RuchMethods : I_CourierMethods
    {
        #region Variables

        /// <summary>
        /// Variable contains object for handle methods checking basic courier conditions.
        /// </summary>
        private Cl_CourierMethodValidator<tb_cur_ShipmentRuch> vrcValidator;

        /// <summary>
        /// Variable contains object for handle events occurs while performimg courier operation's methods.
        /// </summary>
        private Cl_CourierEventManager vrcCourierEventManager;

        /// <summary>
        /// Variable contains object for printing dispatch confirmation letter.
        /// </summary>
        private I_DispatchConfirmationPrinter vrcDispatchConfirmationPrinter;

        /// <summary>
        /// Variable contains object which convert data between dll and api.
        /// </summary>
        private Cl_RuchAPIMapper vrcRuchAPIMapper;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// The printer comes from the caller and is used only for protocols. The validator, the
        /// event manager bound to the Ruch courier type and the API mapper are created here.
        /// </summary>
        public Cl_RuchMethods(I_DispatchConfirmationPrinter vrpDispatchConfirmationPrinter)
        {
            vrcDispatchConfirmationPrinter = vrpDispatchConfirmationPrinter;
            vrcValidator = new Cl_CourierMethodValidator<tb_cur_ShipmentRuch>();
            vrcCourierEventManager = new Cl_CourierEventManager(Application.Shared.Courier.Enumeration.ECourierType.Ruch);
            vrcRuchAPIMapper = new Cl_RuchAPIMapper();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// The method prepares an event informing that the order courier function
        /// is not avaliable attached to the selected courier type for not foreign post.
        /// </summary>
        /// <param name="vrpShipments">Parameter contains list of selected shipments.</param>
        /// <returns>The method returns configured object of Cl_EventManager.</returns>
        public Cl_EventManager OrderCourierBulk(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Event data only labels the event. No shipment is checked or sent, and each call adds
            // one error event saying that ordering a courier is not available.
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            vrcCourierEventManager.AddEvent(Resources.cnsOperationNotAvaliable,
                                            vrlEventData.FullShipmentNumber,
                                            Resources.cnsOperationOrderCourier,
                                            vrlEventData.ShipmentStatus,
                                            E_EventType.Error);

            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// The method generates the dispatch confirmation protocol for the selected shipments,
        /// saves it to the protocol folder and prints it.
        /// </summary>
        /// <param name="vrpShipments">Parameter contains list of selected shipments.</param>
        /// <returns>The method returns configured object of Cl_EventManager.</returns>
        public Cl_EventManager PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Created before the try block so that the catch block can label its error event with
            // the same shipment number and status.
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            try
            {
                // A null or empty selection becomes an ArgumentException, which the catch below
                // turns into an error event.
                if (vrpShipments == null || !vrpShipments.Any())
                    throw new ArgumentException(ErrorMessageResources.NoSelectedShipment);

                #region Validation

                // Only Ruch shipments with status Accepted go further. A check that throws
                // ArgumentException ends as an error event; other exception types leave this
                // method.
                vrcValidator.CheckShipmentsToFitCourier(vrpShipments);
                vrcValidator.CheckSuitableStatus(new List<E_ShipmentStatus> { E_ShipmentStatus.Accepted }.ToList(), vrpShipments);

                #endregion Validation

                // Each waybill number has to be a decimal number that fits in UInt64, so 00123
                // becomes 123. Convert.ToUInt64 turns null into 0, and throws FormatException or
                // OverflowException for other text. Neither of these is caught by this method.
                var vrlShipmentPackCodeList = vrpShipments.Select(x => Convert.ToUInt64(x.sh_waybillnumber)).ToArray();

                // One protocol request covers all pack codes and logs in with the first shipment's
                // account. The mapper returns the protocol file together with the result DataSet.
                var vrlGeneratedDocument = vrcRuchAPIMapper.PrintDispatchConfirmation(
                    vrpShipments.First(),
                    vrlShipmentPackCodeList);

                XmlDocument vrlXmlDocument = new XmlDocument();
                // The result DataSet is serialised to XML so that its Err and ProtocolCode values
                // can be read by tag name.
                vrlXmlDocument.LoadXml(vrlGeneratedDocument.GeneratedProtocolReturnData.GetXml());

                var vrlErrorCount = vrlXmlDocument.GetElementsByTagName("Err").Count;

                // Saving, printing and events in this method all depend on the answer containing
                // Err elements.
                if (vrlErrorCount > 0)
                {
                    // Makes sure the protocol file is saved and printed at most once, even when
                    // several Err entries report NoError.
                    bool vrlCheckIfFileIsSaved = false;

                    for (int i = 0; i < vrlErrorCount; i++)
                    {
                        // The Err text at index i has to be an integer; non-numeric text makes
                        // Convert.ToInt32 throw FormatException.
                        E_ErrorRuch vrlErrorRuch = (E_ErrorRuch)Convert.ToInt32(vrlXmlDocument.GetElementsByTagName("Err").Item(i).InnerText);

                        if (vrlErrorRuch == E_ErrorRuch.NoError && vrlCheckIfFileIsSaved == false)
                        {
                            // The protocol code comes from the ProtocolCode element at the same
                            // index as the Err entry. A fixed literal name is used when that
                            // element is missing.
                            string vrlProtocolCode = vrlXmlDocument.GetElementsByTagName("ProtocolCode").Item(i) != null ?
                                     vrlXmlDocument.GetElementsByTagName("ProtocolCode").Item(i).InnerText : "brak_nazwy";

                            // Folder P and code 42 give P\42.pdf. Writing replaces any file with
                            // that name, and the same returned file bytes are written whichever
                            // entry leads here.
                            string vrlPathToDispatchConfirmation = string.Format("{0}\\{1}.pdf", Cl_Common.ShippingParameters.RuchProtocolPath, vrlProtocolCode);

                            File.WriteAllBytes(vrlPathToDispatchConfirmation, vrlGeneratedDocument.DispatchConfirmationFile);

                            // Events in this loop carry the Accepted status rather than each
                            // shipment's own status.
                            vrcCourierEventManager.AddEvent(Resources.cnsOperationSucceded,
                                                            vrlEventData.FullShipmentNumber,
                                                            Resources.cnsOperationPrintDispatchConfirmation,
                                                            E_ShipmentStatus.Accepted,
                                                            E_EventType.Message);

                            // Printing reads the file just written, so it has to follow
                            // WriteAllBytes.
                            vrcDispatchConfirmationPrinter.PrintDispatchConfirmation(vrlPathToDispatchConfirmation, 1);

                            vrlCheckIfFileIsSaved = true;
                        }
                        else if (vrlErrorRuch != E_ErrorRuch.NoError)
                        {
                            // Each entry with an error code adds an error event with that code's
                            // description. A NoError entry after the first adds nothing.
                            vrcCourierEventManager.AddEvent(vrlErrorRuch.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc),
                                                            vrlEventData.FullShipmentNumber,
                                                            Resources.cnsOperationPrintDispatchConfirmation,
                                                            E_ShipmentStatus.Accepted,
                                                            E_EventType.Error);
                        }
                    }
                }
            }
            catch (ArgumentException vrlException)
            {
                // Reports the empty selection or any ArgumentException from validation as one
                // error event for the whole selection.
                vrcCourierEventManager.AddEvent(vrlException.Message,
                                                vrlEventData.FullShipmentNumber,
                                                Resources.cnsOperationPrintDispatchConfirmation,
                                                vrlEventData.ShipmentStatus,
                                                E_EventType.Error);
            }

            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// The method sends notification about the RUCH Shipment to courier company.
        /// </summary>
        /// <param name="shipment">Parameter contains information about shipment.</param>
        /// <param name="vrpReferenceNumber">Protocol number from courier company.</param>
        /// <returns>Method returns boolean value meaning if shipment has been notified.</returns>
        public bool Notification(tb_cur_ShipmentRuch shipment, string vrpReferenceNumber = "")
        {
            // The gross price and the COD amount are each converted with Cl_ConvertMoney and then
            // sent to the service as text.
            Cl_ConvertMoney vrlConvertMoney = new Cl_ConvertMoney();

            var vrlGrossPrice = Convert.ToString(vrlConvertMoney.ConvertPoundToPenny(shipment.sh_grossprice));
            var vrlCODAmount = Convert.ToString(vrlConvertMoney.ConvertPoundToPenny(shipment.CODAmount));

            var doc = String.Empty;
            bool vrlFirst = true;

            // The title built from the linked documents is sent only for COD shipments; without
            // COD it stays an empty string.
            if (shipment.CODAmount != 0)
            {
                foreach (tb_cur_ShipmentDocument vrlShipmentDocument in shipment.tb_cur_ShipmentDocument)
                {
                    if (vrlFirst)
                    {
                        // The first document's full number has '/' replaced by spaces, and later
                        // numbers are appended unchanged after three spaces: FV/1 and FV/2 give
                        // "FV 1   FV/2".
                        doc = vrlShipmentDocument.Document.dok_NrPelny.Replace('/', ' ');
                        vrlFirst = false;
                    }
                    else
                    {
                        doc = doc + "   " + vrlShipmentDocument.Document.dok_NrPelny;
                    }
                }

                // A COD shipment with no linked documents gets a fixed literal title instead of an
                // empty one.
                doc = (String.IsNullOrEmpty(doc)) ? "Brak tytułu" : doc;
            }

            string vrlReceiverPhoneNumber = new Cl_PhoneTrimmer().TrimPhoneNumber(shipment.sh_rec_mobile);
            string vrlDestinationCode = String.Empty;

            // With no destination code stored, the pickup point is read from an own field of the
            // first linked document. A shipment with no documents leaves the destination code
            // empty.
            if (shipment.DestinationCode == String.Empty)
            {
                // Only the first linked document is used. The lookup runs only when
                // DestinationCode is exactly an empty string; a null code takes the else branch
                // and is sent as null.
                tb_cur_ShipmentDocument vrlShipmentDocument = shipment.tb_cur_ShipmentDocument.FirstOrDefault();
                if (vrlShipmentDocument != null)
                vrlDestinationCode = new Cl_ExtendedOwnFields().GetReceivingPointNameFromOwnField(vrlShipmentDocument.Document.dok_Id,
                                                                                                  (E_Type)vrlShipmentDocument.Document.dok_Typ,
                                                                                                  (E_SubType)vrlShipmentDocument.Document.dok_Podtyp, true,
                                                                                                  E_ShipmentPointType.RuchReceivingPoint);
            }
            else
                vrlDestinationCode = shipment.DestinationCode;

            // Parameters are positional. Receiver data comes from the shipment and sender data
            // from its account. The COD and insurance flags are sent as the strings "true" or
            // "false", and the positions given null stay empty in the request.
            using (var vrlWebServicePwR = new WebServicePwR())
            {
                var vrlWebServiceResult = vrlWebServicePwR.GenerateBusinessPack(
                    shipment.Account.Login,
                    shipment.Account.DecryptedPassword,
                    vrlReceiverPhoneNumber,
                    vrlDestinationCode,
                    shipment.AlternativeDestinationCode,
                    shipment.BoxSize,
                    vrlGrossPrice,
                    shipment.CODAmount != 0 ? "true" : "false",
                    vrlCODAmount,
                    shipment.Insurance ? "true" : "false",
                    shipment.sh_rec_mail,
                    shipment.sh_rec_firstname,
                    shipment.sh_rec_lastname,
                    GetCompanyName(shipment),
                    shipment.sh_rec_street,
                    shipment.sh_rec_house,
                    shipment.sh_rec_flat,
                    shipment.sh_rec_city,
                    shipment.sh_rec_postcode,
                    shipment.Account.SenderEmail,
                    shipment.Account.SenderName,
                    shipment.Account.SenderSurName,
                    shipment.Account.Company,
                    shipment.Account.SenderStreet,
                    shipment.Account.SenderHouseNr,
                    shipment.Account.SenderFlatNr,
                    shipment.Account.SenderCity,
                    shipment.Account.SenderPostCode,
                    shipment.Account.SenderPhone,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    doc,
                    shipment.PrintAddress,
                    null,
                    null);

                XmlDocument vrlXmlDocument = new XmlDocument();
                vrlXmlDocument.LoadXml(vrlWebServiceResult.GetXml());

                // Each Err element is one result entry, and the other columns are matched to it
                // through the same index i.
                var vrlErrorCount = vrlXmlDocument.GetElementsByTagName("Err").Count;
                if (vrlErrorCount > 0)
                {
                    for (int i = 0; i < vrlErrorCount; i++)
                    {
                        E_ErrorRuch vrlErrorRuch = (E_ErrorRuch)Convert.ToInt32(vrlXmlDocument.GetElementsByTagName("Err").Item(i).InnerText);

                        switch (vrlErrorRuch)
                        {
                            // The four success codes all register the parcel. The event message
                            // appends the code's description to the success text, so a code that
                            // changed a destination says so.
                            case E_ErrorRuch.NoError:
                            case E_ErrorRuch.SaveAndChangeDestinationCode:
                            case E_ErrorRuch.SaveAndChangeReturnDestinationCode:
                            case E_ErrorRuch.SaveAndChangeDestinationCodeAndReturnDestinationCode:

                                var vrlEventMessage = Resources.cnsOperationSucceded + vrlErrorRuch.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc);

                                // The waybill number is the PackCode_RUCH value at the same index,
                                // or an empty string when there is none.
                                shipment.sh_waybillnumber = vrlXmlDocument.GetElementsByTagName("PackCode_RUCH").Item(i) != null ?
                                                            vrlXmlDocument.GetElementsByTagName("PackCode_RUCH").Item(i).InnerText : String.Empty;

                                vrcCourierEventManager.AddEvent(vrlEventMessage,
                                                                shipment.sh_fullnumber,
                                                                Resources.cnsOperationNotification,
                                                                shipment.StatusEnum,
                                                                E_EventType.Message);

                                // The code that was sent is stored as DestinationCode, so a code
                                // looked up from a document's own field is kept on the shipment.
                                // The approved code and id returned by Ruch are stored separately.
                                shipment.DestinationCode = vrlDestinationCode;
                                shipment.DestinationCodeApproved = vrlXmlDocument.GetElementsByTagName("DestinationCode").Item(i) != null ?
                                                                   vrlXmlDocument.GetElementsByTagName("DestinationCode").Item(i).InnerText : String.Empty;
                                shipment.DestinationIdApproved = vrlXmlDocument.GetElementsByTagName("DestinationId").Item(i) != null ?
                                                                 vrlXmlDocument.GetElementsByTagName("DestinationId").Item(i).InnerText : String.Empty;
                                // Accepted is set in memory only; this method does not save the
                                // model.
                                shipment.sh_status = (int)E_ShipmentStatus.Accepted;

                                SetDocumentData(shipment);

                                // Returns on the first success entry, so later Err entries are not
                                // read.
                                return true;

                            default:

                                // Each error entry sets status 6 and records its description; the
                                // method then returns false unless a later entry is a success.
                                shipment.sh_status = (int)E_ShipmentStatus.NotificationError;

                                vrcCourierEventManager.AddEvent(vrlErrorRuch.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc),
                                                                shipment.sh_fullnumber,
                                                                Resources.cnsOperationNotification,
                                                                shipment.StatusEnum,
                                                                E_EventType.Error);

                                break;
                        }
                    }
                }
            }

            // Reached when there are no Err elements or only error entries: the parcel was not
            // registered.
            return false;
        }

        /// <summary>
        /// Method checks the status of the shipment at the courier company.
        /// </summary>
        /// <param name="shipment">Parameter contains information about shipment.</param>
        /// <returns>The method returns boolean value meaning check status operation end result.</returns>
        public bool CheckStatus(tb_cur_ShipmentRuch shipment)
        {
            // The receiver's phone is trimmed the same way as during registration. It is sent with
            // the waybill number and the account's login data.
            string vrlReceiverPhoneNumber = new Cl_PhoneTrimmer().TrimPhoneNumber(shipment.sh_rec_mobile);

            using (var vrlWebServicePwR = new WebServicePwR())
            {
                var vrlAnswer = vrlWebServicePwR.GiveMePackStatus(
                    vrlReceiverPhoneNumber,
                    shipment.sh_waybillnumber,
                    shipment.Account.Login,
                    shipment.Account.DecryptedPassword);

                XmlDocument vrlXmlDocument = new XmlDocument();
                vrlXmlDocument.LoadXml(vrlAnswer.GetXml());

                // Only the first Err element is read. A missing or empty Err counts as a valid
                // answer, while any Err text makes the method return false without adding an
                // event.
                var vrlError = (vrlXmlDocument.GetElementsByTagName("Err").Item(0) != null) ?
                               vrlXmlDocument.GetElementsByTagName("Err").Item(0).InnerText : String.Empty;

                if (String.IsNullOrEmpty(vrlError))
                {
                    // The first Trans element holds the numeric transport status. A missing
                    // element is treated as value 0, and non-numeric text makes int.Parse throw
                    // FormatException.
                    E_ShipmentStatusRuch vrlCheckStatusRuch = (vrlXmlDocument.GetElementsByTagName("Trans").Item(0) != null) ?
                                                              (E_ShipmentStatusRuch)int.Parse(vrlXmlDocument.GetElementsByTagName("Trans").Item(0).InnerText) : (E_ShipmentStatusRuch)0;
                    // The status is updated before the event is added, and the event message is
                    // the Ruch status description.
                    SetShipmentStatus(shipment, vrlCheckStatusRuch);

                    vrcCourierEventManager.AddEvent(vrlCheckStatusRuch.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc),
                                                    shipment.sh_fullnumber,
                                                    Resources.cnsOperationCheckStatus,
                                                    shipment.StatusEnum,
                                                    E_EventType.Message);

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Method returns configured event manager object with handled errors and messages.
        /// </summary>
        /// <returns>Method returns configured event manager object.</returns>
        public Cl_EventManager GetEventManager()
        {
            // Returns the manager that collects the events of every operation run on this
            // instance.
            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Saves the shipment's document information. An exception becomes an error event and is
        /// not rethrown, so Notification still returns true.
        /// </summary>
        private void SetDocumentData(tb_cur_ShipmentRuch shipment)
        {
            try
            {
                Cl_DocumentShipmentInformation vrcDocumentShipmentInformation = new Cl_DocumentShipmentInformation(shipment);
                vrcDocumentShipmentInformation.SaveDocumentShipmentInformation();
            }
            catch (Exception vrlException)
            {
                vrcCourierEventManager.AddEvent(vrlException.Message,
                                                shipment.sh_fullnumber,
                                                Resources.cnsOperationNotification,
                                                shipment.StatusEnum,
                                                E_EventType.Error);
            }
        }

        private void SetShipmentStatus(tb_cur_ShipmentRuch shipment, E_ShipmentStatusRuch vrpShipmentStatusRuch)
        {
            // Only ReceivedByCustomer and Received map to Delivered. Every other Ruch status
            // leaves sh_status as it was, and nothing is saved here.
            if (vrpShipmentStatusRuch == E_ShipmentStatusRuch.ReceivedByCustomer ||
                vrpShipmentStatusRuch == E_ShipmentStatusRuch.Received)
            {
                shipment.sh_status = (int)E_ShipmentStatus.Delivered;
            }
        }

        private string GetCompanyName(tb_cur_ShipmentRuch shipment)
        {
            string vrlCompany = string.Empty;

            // A null or empty company gives an empty string. Names up to 70 characters pass whole,
            // and longer ones are cut to their first 70, so an 85-character name loses its last
            // 15.
            if (!string.IsNullOrEmpty(shipment.sh_rec_company))
            {
                if (shipment.sh_rec_company.Length <= 70)
                {
                    vrlCompany = shipment.sh_rec_company;
                }
                if (shipment.sh_rec_company.Length > 70)
                {
                    vrlCompany = shipment.sh_rec_company.Substring(0, 70);
                }
            }

            return vrlCompany;
        }

        #endregion Methods
    }
}
