/*
 * Carries out PEKAES courier operations: it registers a single shipment with the carrier's web
 * service, releases a batch of accepted shipments, and saves and prints the release documents that
 * come back. It also refuses courier ordering. Each public operation reports its outcome as events
 * added to the one courier event manager created in the constructor, and the methods that take
 * shipment lists return that manager's EventManager. Carrier answers arrive as UgoGateAnswer
 * objects whose Result is 0 on failure. Their ResultDetails1 holds XML that is read with LINQ to
 * XML for error, filename, shipment and parcel number elements. Notification writes the waybill
 * numbers and status back onto the shipment entity, and saves the model itself only when
 * registration fails.
 */
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.EventData;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.CourierOperation.CourierMethod.PEKAES.API;
using Shipping.CourierOperation.CourierMethod.Validator;
using Shipping.Model;
using Shipping.Print.DispatchConfirmation.Interface;
using Shipping.Utilities.EventViewer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Shipping.Utilities.PEKAES.Xml;
using Shipping.Cl_PEKAESWebService;
using System.Xml.Linq;

using Shipping.Context;
using Shipping.Enumeration;
using Shipping.Properties;
using Shipping.Resources.Errors;
using Shipping.Utilities;
using ShippingCommon;

namespace Shipping.CourierOperation.CourierMethod.PEKAES
{
    using Resources = Shipping.Properties.Resources;

    /// <summary>
    /// Implements I_CourierMethods for the PEKAES carrier. An instance keeps its validator, event
    /// manager, printer and API mapper for its whole life, so every call on the same instance
    /// reports into the same courier event manager.
    /// </summary>
    public class Cl_PEKAESMethods : I_CourierMethods
    {
        #region Variables

        /// <summary>
        /// Variable contains object for handle methods checking basic courier conditions.
        /// </summary>
        private Cl_CourierMethodValidator<tb_cur_ShipmentPekaes> vrcValidator;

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
        private Cl_PEKAESAPIMapper vrcPEKAESAPIMapper;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// The printer comes from the caller and is used only for release documents. The validator,
        /// the event manager bound to the PEKAES courier type and the API mapper are created here,
        /// so the object is ready for any operation right after construction.
        /// </summary>
        public Cl_PEKAESMethods(I_DispatchConfirmationPrinter vrpDispatchConfirmationPrinter)
        {
            vrcDispatchConfirmationPrinter = vrpDispatchConfirmationPrinter;
            vrcValidator = new Cl_CourierMethodValidator<tb_cur_ShipmentPekaes>();
            vrcCourierEventManager = new Cl_CourierEventManager(Application.Shared.Courier.Enumeration.ECourierType.PEKAES);
            vrcPEKAESAPIMapper = new Cl_PEKAESAPIMapper();
        }

        #endregion Constructors

        #region Methods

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
        /// The method prepares an event informing that the order courier function
        /// is not avaliable attached to the selected courier type for not foreign post.
        /// </summary>
        /// <param name="vrpShipments">Parameter contains list of selected shipments.</param>
        /// <returns>The method returns configured object of Cl_EventManager.</returns>
        public Cl_EventManager OrderCourierBulk(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Event data is built from the selected shipments only to label the event. No shipment
            // is checked or sent, and each call adds one error event saying that ordering a
            // courier is not available.
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            vrcCourierEventManager.AddEvent(Resources.cnsOperationNotAvaliable,
                                            vrlEventData.FullShipmentNumber,
                                            Resources.cnsOperationOrderCourier,
                                            vrlEventData.ShipmentStatus,
                                            E_EventType.Error);

            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// The method releases the selected shipments at the courier company,
        /// then saves and prints the returned release documents.
        /// </summary>
        /// <param name="vrpShipments">Parameter contains list of selected shipments.</param>
        /// <returns>The method returns configured object of Cl_EventManager.</returns>
        public Cl_EventManager PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // The event data is created before the try block so that the catch block below can use
            // it to label its error event with the same shipment number and status.
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            try
            {
                // A null or empty selection becomes an ArgumentException, which the catch below
                // turns into an error event.
                if (vrpShipments == null || !vrpShipments.Any())
                    throw new ArgumentException(ErrorMessageResources.NoSelectedShipment);

                #region Validation

                // Both checks run before any carrier call, so only PEKAES shipments with status
                // Accepted go further. A check that throws ArgumentException ends as an error
                // event; other exception types are not caught by this method.
                vrcValidator.CheckShipmentsToFitCourier(vrpShipments);
                vrcValidator.CheckSuitableStatus(new List<E_ShipmentStatus> { E_ShipmentStatus.Accepted }.ToList(), vrpShipments);

                #endregion Validation

                // Waybill numbers are collected one per shipment, in the order of the selection.
                var vrlShipmentWaybillNumberList = GetShipmentWaybillNumberList(vrpShipments.ToList());
                // The release date is the earliest receive date among the selected shipments: for
                // shipments received on two different days, the earlier day is used. The cast
                // needs every shipment to be a tb_cur_ShipmentPekaes. If every receive date is
                // null, Min yields null and .Value throws InvalidOperationException, which is not
                // caught here.
                var vrlReceiveDate = Convert.ToDateTime(vrpShipments.Cast<tb_cur_ShipmentPekaes>().Min(x => x.pks_ReceiveDate).Value);

                // One release request covers all waybill numbers, and only the first shipment is
                // handed over with them.
                UgoGateAnswer vrlAnswer = vrcPEKAESAPIMapper.ReleaseShipments(vrpShipments.First(), vrlShipmentWaybillNumberList, vrlReceiveDate);

                // A Result of 0 means the release was refused. Its error elements become events,
                // and nothing is downloaded or printed.
                if (vrlAnswer.Result == 0)
                {
                    GetDispatchConfirmationError(vrlAnswer, vrlEventData);
                    return vrcCourierEventManager.EventManager;
                }

                // On success the answer lists the release document names, which are fetched, saved
                // and printed one by one using the first shipment.
                GetDispatchConfirmationFile(vrpShipments.First(), vrlAnswer, vrlEventData);
            }
            catch (ArgumentException vrlException)
            {
                // Covers the empty selection and any ArgumentException from validation or the
                // helpers. The message becomes a single error event for the whole selection.
                vrcCourierEventManager.AddEvent(vrlException.Message,
                                                vrlEventData.FullShipmentNumber,
                                                Resources.cnsOperationPrintDispatchConfirmation,
                                                vrlEventData.ShipmentStatus,
                                                E_EventType.Error);
            }

            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// The method returns shipments waybill number list.
        /// </summary>
        /// <param name="vrpShipments">Parameter contains information about shipment.</param>
        /// <returns>Method returns shipments' waybill number list.</returns>
        private string[] GetShipmentWaybillNumberList(List<tb_cur_Shipment> vrpShipments)
        {
            // Copies each shipment's sh_waybillnumber into an array of the same length in list
            // order, so a null waybill number is copied as null.
            var vrlShipmentsCount = vrpShipments.Count();
            var vrlShipmentWaybillNumberList = new string[vrlShipmentsCount];

            for (int i = 0; i < vrlShipmentsCount; i++)
            {
                vrlShipmentWaybillNumberList[i] = vrpShipments[i].sh_waybillnumber;
            }

            return vrlShipmentWaybillNumberList;
        }

        /// <summary>
        /// The method set the dispatch confirmation error event output.
        /// </summary>
        private void GetDispatchConfirmationError(UgoGateAnswer vrpAnswer,
                                                  ClE_EventData vrlEventData)
        {
            // ResultDetails1 must be well-formed XML, or XDocument.Parse throws an XmlException
            // that PrintDispatchConfirmation does not catch.
            var vrlDocumentXml = XDocument.Parse(vrpAnswer.ResultDetails1);

            // Adds one error event per error element at any depth. Each event uses a
            // bulk-operation label in place of a shipment number and NoStatus. An answer without
            // error elements adds no event.
            foreach (var vrlElement in vrlDocumentXml.Descendants("error"))
            {
                vrcCourierEventManager.AddEvent(vrlElement.Value,
                                                Resources.CourierOrderBulkOperation,
                                                Resources.cnsOperationPrintDispatchConfirmation,
                                                E_ShipmentStatus.NoStatus,
                                                E_EventType.Error);
            }
        }

        /// <summary>
        /// The method set the dispatch confirmation file output.
        /// </summary>
        private void GetDispatchConfirmationFile(tb_cur_Shipment vrpShipment, UgoGateAnswer vrpAnswer,
                                                 ClE_EventData vrlEventData)
        {
            var vrlDocumentXml = XDocument.Parse(vrpAnswer.ResultDetails1);

            // Each filename element names one release document. The documents are handled
            // independently, so a failed download of one does not stop the others.
            foreach (var vrlElement in vrlDocumentXml.Descendants("filename"))
            {
                string vrlReleaseDocumentNumber = vrlElement.Value;

                // The fetch uses the first shipment's data and the document number taken from the
                // filename element.
                ReturnedFile vrlReturnedFile = vrcPEKAESAPIMapper.PrintDispatchConfirmation(vrpShipment, vrlReleaseDocumentNumber);

                // A Result of 0 on the returned file adds an error event with a fixed literal
                // message and skips writing and printing for that document only.
                if (vrlReturnedFile.Result == 0)
                {
                    vrcCourierEventManager.AddEvent("Podano nieprawidłowy dane logowania, numer paczki lub przesyłki", vrlEventData.FullShipmentNumber, Resources.cnsOperationPrintDispatchConfirmation, vrlEventData.ShipmentStatus, E_EventType.Error);
                    continue;
                }

                // The file is stored in the configured PEKAES document folder under the document
                // number: folder D and number N give D\N. File.WriteAllBytes replaces any existing
                // file with that name.
                string vrlPathToReleaseFile = string.Format(@"{0}\{1}", ShippingCommon.Cl_Common.ShippingParameters.PEKAESDocumentPath, vrlReleaseDocumentNumber);
                File.WriteAllBytes(vrlPathToReleaseFile, vrlReturnedFile.FileContent);

                // The success event follows the write, and printing reads the saved file from the
                // same path, so the write has to come first.
                vrcCourierEventManager.AddEvent(Resources.cnsOperationSucceded, vrlEventData.FullShipmentNumber, Resources.cnsOperationPrintDispatchConfirmation, vrlEventData.ShipmentStatus, E_EventType.Message);

                vrcDispatchConfirmationPrinter.PrintDispatchConfirmation(vrlPathToReleaseFile, 1);
            }
        }

        /// <summary>
        /// The method sends notification about the Pekaes Shipment to courier company.
        /// </summary>
        /// <param name="shipment">Parameter contains information about shipment.</param>
        /// <param name="vrpReferenceNumber">Protocol number from courier company.</param>
        /// <returns>Method returns boolean value meaning if shipment has been notified.</returns>
        public bool Notification(tb_cur_ShipmentPekaes shipment, string vrpReferenceNumber = "")
        {
            // Starts false and becomes true only after a non-zero Result whose waybill numbers
            // were stored without an exception. The method returns this flag, so true means the
            // shipment was registered.
            bool vrlExceptionOccurred = false;

            try
            {
                // The web service client is disposed when the block ends, also when an exception
                // leaves it.
                using (ugogate_001 vrlWebServiceUgo = new ugogate_001())
                {
                    // The shipment XML is built before the login is checked, so errors from the
                    // builder reach the same catch as service errors.
                    Cl_PEKAESXmlBuilder vrlPEKAESXmlBuilder = new Cl_PEKAESXmlBuilder(shipment);

                    string vrlXmlPekaesPackage = vrlPEKAESXmlBuilder.CreateShipmentXml();

                    int vrlLogin = 0;

                    // The account login must parse as an int. Otherwise an ArgumentException with
                    // a fixed literal message goes to the catch below, so a login such as 12a
                    // never reaches the service.
                    if (!int.TryParse(shipment.Account.Login, out vrlLogin))
                        throw new ArgumentException("Nieprawidłowe dane logowania.");

                    // Sends the numeric login, the account's decrypted password and the shipment
                    // XML in one AddShipment call.
                    UgoGateAnswer vrlAnswer = vrlWebServiceUgo.AddShipment(vrlLogin, shipment.Account.DecryptedPassword, vrlXmlPekaesPackage);

                    if (vrlAnswer.Result == 0)
                    {
                        // The flag stays false here, so after these error events the shipment is
                        // marked NotificationError and saved.
                        GetNotificationError(shipment, vrlAnswer);
                    }
                    else
                    {
                        // An exception while reading numbers from the answer reaches the catch
                        // before the flag is set. The shipment then still ends as
                        // NotificationError, even if its waybill number or Accepted status was
                        // already written.
                        SetShipmentWaybillNumber(shipment, vrlAnswer);
                        vrlExceptionOccurred = true;
                    }
                }
            }
            catch (Exception vrlException)
            {
                // Every exception type is caught here and reported as one error event carrying the
                // shipment's number, and the flag stays false.
                vrcCourierEventManager.AddEvent(
                    vrlException.Message,
                    shipment.sh_fullnumber,
                    Resources.cnsOperationNotification,
                    shipment.StatusEnum,
                    E_EventType.Error);
            }

            if (!vrlExceptionOccurred)
            {
                // This is the failure path only: the status is set and the model is saved at once.
                // The success path does not call SaveChanges in this method.
                shipment.sh_status = (int)E_ShipmentStatus.NotificationError;

                Cl_Model.Instance.SaveChanges();
            }

            return vrlExceptionOccurred;
        }

        /// <summary>
        /// The method set the notification error event output.
        /// </summary>
        private void GetNotificationError(tb_cur_ShipmentPekaes shipment, UgoGateAnswer vrpAnswer)
        {
            // A null or empty ResultDetails1 is reported as one incorrect-account-login event.
            // Otherwise each error element becomes its own event, and XML without error elements
            // adds none.
            if (!String.IsNullOrEmpty(vrpAnswer.ResultDetails1))
            {
                var vrlDocumentXml = XDocument.Parse(vrpAnswer.ResultDetails1);

                foreach (var vrlElement in vrlDocumentXml.Descendants("error"))
                {
                    vrcCourierEventManager.AddEvent(
                        vrlElement.Value,
                        shipment.sh_fullnumber,
                        Resources.cnsOperationNotification,
                        shipment.StatusEnum,
                        E_EventType.Error);
                }

                // Returns so that the login event below is added only when no details came back.
                return;
            }

            vrcCourierEventManager.AddEvent(
                Resources.IncorrectAccountLogins,
                shipment.sh_fullnumber,
                Resources.cnsOperationNotification,
                shipment.StatusEnum,
                E_EventType.Error);
        }

        /// <summary>
        /// The method set the shipment waybill number output.
        /// </summary>
        private void SetShipmentWaybillNumber(tb_cur_ShipmentPekaes shipment, UgoGateAnswer vrpAnswer)
        {
            var vrlParcelIndex = 0;
            var vrlDocumentXml = XDocument.Parse(vrpAnswer.ResultDetails1);
            // The waybill number is the first number element inside the first shipment element. A
            // missing element makes First throw InvalidOperationException, which Notification
            // catches.
            shipment.sh_waybillnumber = vrlDocumentXml.Descendants("shipment").First().Descendants("number").First().Value;
            // Status becomes Accepted before the parcels are updated, and Notification overwrites
            // it with NotificationError if a later step throws.
            shipment.sh_status = (int)E_ShipmentStatus.Accepted;

            // Parcel numbers are assigned by position: the k-th number under the first parcels
            // element goes to the k-th parcel. With three numbers and two parcels, ElementAt
            // throws ArgumentOutOfRangeException on the third. With fewer numbers than parcels,
            // the remaining parcels keep their old waybill numbers.
            foreach (var vrlElement in vrlDocumentXml.Descendants("parcels").First().Descendants("number"))
            {
                shipment.tb_cur_Parcel.ElementAt(vrlParcelIndex).par_waybillnumber = vrlElement.Value;
                vrlParcelIndex++;
            }

            // Document data is saved after all numbers are set. SetDocumentData reports its own
            // failures, so they do not undo a successful notification.
            SetDocumentData(shipment);

            // The success event is added last, only when every step above finished without
            // throwing.
            vrcCourierEventManager.AddEvent(
                Resources.cnsOperationSucceded,
                shipment.sh_fullnumber,
                Resources.cnsOperationNotification,
                shipment.StatusEnum,
                E_EventType.Message);
        }

        /// <summary>
        /// The method set the shipment document data.
        /// </summary>
        private void SetDocumentData(tb_cur_ShipmentPekaes shipment)
        {
            // Any exception from saving the document information becomes an error event and is not
            // rethrown, so Notification still returns true.
            try
            {
                Cl_DocumentShipmentInformation vrcDocumentShipmentInformation = new Cl_DocumentShipmentInformation(shipment); 
                vrcDocumentShipmentInformation.SaveDocumentShipmentInformation();
            }
            catch (Exception vrlException)
            {
                vrcCourierEventManager.AddEvent(
                vrlException.Message,
                shipment.sh_fullnumber,
                Resources.cnsOperationNotification,
                shipment.StatusEnum,
                E_EventType.Error);
            }
        }

        #endregion Methods
    }
}
