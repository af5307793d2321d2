/*
 * Runs FedEx courier operations on shipment entities and reports each outcome as an event in one
 * shared event manager. Notification registers a single shipment, moves it to Accepted and fills
 * in the waybill numbers. OrderCourierBulk needs Accepted shipments and moves them to
 * CourierOrdered. PrintDispatchConfirmation needs CourierOrdered shipments and writes one PDF for
 * each. The bulk methods check the whole selection first, then handle each shipment in its own
 * try, so one failure is logged and the rest still run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using elmeTia.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Cl_FedExWebService;
using Shipping.Context;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.EventData;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using Shipping.CourierOperation.CourierMethod.FedEx.API;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.CourierOperation.CourierMethod.Validator;
using Shipping.DAL;
using Shipping.Model;
using Shipping.Print.DispatchConfirmation.Interface;
using Shipping.Resources.Errors;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.FedEx.Shipment;
using static ShippingCommon.Cl_Common;

namespace Shipping.CourierOperation.CourierMethod.FedEx
{
    public class Cl_FedExMethods : I_CourierMethods
    {
        /// <summary>
        /// Called before each bulk loop; anything it throws is logged once for the whole selection
        /// through the outer catch.
        /// </summary>
        Cl_CourierMethodValidator<tb_cur_ShipmentFedEx> vrcValidator;
        /// <summary>
        /// Created for the FedEx courier type; every method adds its events to this one instance,
        /// and the public methods hand back its EventManager.
        /// </summary>
        Cl_CourierEventManager vrcCourierEventManager;
        private I_DispatchConfirmationPrinter vrcDispatchConfirmationPrinter;

        private Cl_FedExAPIMapper vrcFedExAPIMapper;
        private I_ShippingDAO vrcShippingDAO;

        public Cl_FedExMethods(I_DispatchConfirmationPrinter vrpDispatchConfirmationPrinter)
        {
            vrcDispatchConfirmationPrinter = vrpDispatchConfirmationPrinter;
            vrcValidator = new Cl_CourierMethodValidator<tb_cur_ShipmentFedEx>();
            vrcCourierEventManager = new Cl_CourierEventManager(ECourierType.FedEx);
            vrcFedExAPIMapper = new Cl_FedExAPIMapper();
            vrcShippingDAO = new Cl_ShippingDAO(Cl_Connection.ConnectionString);
        }

        /// <summary>
        /// Gives callers the events gathered so far without running an operation.
        /// </summary>
        public Cl_EventManager GetEventManager()
        {
            return vrcCourierEventManager.EventManager;
        }

        public Cl_EventManager OrderCourierBulk(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Computed before the try so both outer catches can report a failure with the single
            // shipment's number and status, the bulk message for several shipments, or an empty
            // number for none.
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);
            try
            {
                // A null or empty selection is reported as one error event instead of being thrown
                // to the caller.
                if (vrpShipments == null || !vrpShipments.Any()) { throw new ArgumentException(ErrorMessageResources.NoSelectedShipment); }

                vrcValidator.CheckShipmentsToFitCourier(vrpShipments);
                // Only Accepted shipments, the status Notification sets on success, may have a
                // courier ordered.
                vrcValidator.CheckSuitableStatus(new List<E_ShipmentStatus> {E_ShipmentStatus.Accepted}, vrpShipments);

                foreach (tb_cur_Shipment vrlShipment in vrpShipments)
                {
                    // A failure here is logged against this shipment with status Accepted, its
                    // status field is left as it was, and the loop moves on to the next shipment.
                    try
                    {
                        string vrlAccessKey = (vrlShipment.Account.DecryptedAdditionalParam1);
                        // The base entity is cast to the FedEx type the mapper needs, and the
                        // account's decrypted additional parameter is passed as the access key.
                        vrcFedExAPIMapper.OrderCourier(vrlShipment as tb_cur_ShipmentFedEx, vrlAccessKey);
                        // Set only after the order call returns, so a failed order keeps the
                        // shipment Accepted; the change is stored by the SaveChanges at the end.
                        vrlShipment.sh_status = (int)E_ShipmentStatus.CourierOrdered;
                        vrcCourierEventManager.AddEvent(Properties.Resources.cnsOperationSucceded, vrlShipment.sh_fullnumber, Properties.Resources.cnsOperationOrderCourier, E_ShipmentStatus.CourierOrdered, E_EventType.Message);
                    }
                    catch (Exception ex)
                    {
                        vrcCourierEventManager.AddEvent(ex.Message, vrlShipment.sh_fullnumber, Properties.Resources.cnsOperationOrderCourier, E_ShipmentStatus.Accepted, E_EventType.Error);
                    }
                }
            }
            catch (ArgumentException vrpcEx)
            {
                vrcCourierEventManager.AddEvent(vrpcEx.Message, vrlEventData.FullShipmentNumber, Properties.Resources.cnsOperationOrderCourier, vrlEventData.ShipmentStatus, E_EventType.Error);
            }
            catch (Exception vrpcEx)
            {
                vrcCourierEventManager.AddEvent(vrpcEx.Message, vrlEventData.FullShipmentNumber, Properties.Resources.cnsOperationOrderCourier, vrlEventData.ShipmentStatus, E_EventType.Error);
            }

            // Runs after the try even when validation failed, storing the statuses set for the
            // shipments whose order succeeded.
            Cl_Model.Instance.SaveChanges();
            return vrcCourierEventManager.EventManager;
        }

        public Cl_EventManager PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // As in OrderCourierBulk, the summary is ready before any check can fail.
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);
            try
            {
                if (vrpShipments == null || !vrpShipments.Any()) { throw new ArgumentException(ErrorMessageResources.NoSelectedShipment); }

                vrcValidator.CheckShipmentsToFitCourier(vrpShipments);
                // Requires CourierOrdered, the status OrderCourierBulk sets.
                vrcValidator.CheckSuitableStatus(new List<E_ShipmentStatus>() { E_ShipmentStatus.CourierOrdered }, vrpShipments);

                foreach (tb_cur_Shipment vrlShipment in vrpShipments)
                {
                    try
                    {
                        string vrlAccessKey = (vrlShipment.Account.DecryptedAdditionalParam1);
                        byte[] vrlReceiptContent = vrcFedExAPIMapper.PrintDispatchConfirmation(vrlShipment, vrlAccessKey);

                        // The file is named "cod" plus the waybill number with a pdf extension, in
                        // the FedEx label directory; for waybill W1 it is <dir>\codW1.pdf, and an
                        // existing file of that name is replaced.
                        File.WriteAllBytes(string.Format(@"{0}\cod{1}.{2}", ShippingParameters.FedExLabelDirectory, vrlShipment.sh_waybillnumber, "pdf"),
                                                         vrlReceiptContent);                        
                        vrcCourierEventManager.AddEvent(Properties.Resources.cnsOperationSucceded, vrlShipment.sh_fullnumber, Properties.Resources.cnsOperationPrintDispatchConfirmation, E_ShipmentStatus.CourierOrdered, E_EventType.Message);
                    }
                    catch (Exception ex)
                    {
                        // A failed print or write leaves the shipment's status unchanged and the
                        // loop continues.
                        vrcCourierEventManager.AddEvent(ex.Message, vrlShipment.sh_fullnumber, Properties.Resources.cnsOperationPrintDispatchConfirmation, E_ShipmentStatus.CourierOrdered, E_EventType.Error);
                    }
                }
            }
            catch (ArgumentException vrpcEx)
            {
                vrcCourierEventManager.AddEvent(vrpcEx.Message, vrlEventData.FullShipmentNumber, Properties.Resources.cnsOperationPrintDispatchConfirmation, vrlEventData.ShipmentStatus, E_EventType.Error);
            }
            catch (Exception vrpcEx)
            {
                vrcCourierEventManager.AddEvent(vrpcEx.Message, vrlEventData.FullShipmentNumber, Properties.Resources.cnsOperationPrintDispatchConfirmation, vrlEventData.ShipmentStatus, E_EventType.Error);
            }

            // No status changes in this operation, so nothing is saved here.
            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        ///  Registers the shipment with the courier; if there is an error will return false
        /// </summary>
        public bool Notification(tb_cur_ShipmentFedEx shipment, string vrpReferenceNumber = "")
        {
            // Stays false unless the service accepts the shipment; a failed registration resets
            // the status to NotificationError and saves.
            bool vrlResult = false;
            // Only InPreparation or NotificationError shipments can be registered; any other status logs an event
            // and returns false.
            if ((shipment.sh_status == (int)E_ShipmentStatus.InPreparation) || (shipment.sh_status == (int)E_ShipmentStatus.NotificationError))
            {
                // Checked before the service is opened and outside every try. The exception
                // reaches the caller instead of becoming an event, and the status is not reset to
                // NotificationError.
                if (!shipment.tb_cur_Parcel.Any())
                {
                    throw new InvalidOperationException(Properties.Resources.cnsNoParcelsException);
                }
                using (iKlientService vrlFedExService = new iKlientService())
                {
                    try
                    {
                        Cl_ShipmentCreatorFedEx vrlShipmentCreator = new Cl_ShipmentCreatorFedEx();
                        // The shipment and the dictionary list from ClM_Dictionary are handed to
                        // the creator to build the request sent to zapiszListV2.
                        listV2 vrlShipmentToCreate = vrlShipmentCreator.CreateShipment(shipment, new ClM_Dictionary().GetDictionaryList(false));
                        listZapisanyV2 vrlShipmentCreated = vrlFedExService.zapiszListV2(shipment.Account.DecryptedAdditionalParam1, vrlShipmentToCreate);
                        
                        // Status, waybill and parcel numbers are set on the entity only after the
                        // service returns the saved shipment. On this path the method itself makes
                        // no SaveChanges call.
                        shipment.sh_status = (int)E_ShipmentStatus.Accepted;
                        shipment.sh_waybillnumber = vrlShipmentCreated.waybill;
                        SetParcelumber(shipment, vrlShipmentCreated);
                   
                        vrcCourierEventManager.AddEvent(Properties.Resources.cnsOperationSucceded, shipment.sh_fullnumber, Properties.Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Message);
                        // Set before the document step, so a failure saving document information
                        // is logged but the registration still counts as a success.
                        vrlResult = true;              

                        #region Print

                        try
                        {
                            #region I_ShipmentDocumentInformation

                            Cl_DocumentShipmentInformation vrlDocumentShipmentInformation = new Cl_DocumentShipmentInformation(shipment);
                            vrlDocumentShipmentInformation.SaveDocumentShipmentInformation();

                            #endregion
                        }
                        catch (Exception vrlEx)
                        {
                            vrcCourierEventManager.AddEvent(vrlEx.Message, shipment.sh_fullnumber, Properties.Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                        }

                        #endregion
                    }
                    catch (Exception vrlEx)
                    {
                        // A failure while building, sending or mapping the response is logged with
                        // the shipment's current status. vrlResult stays false, so the
                        // NotificationError reset below runs.
                        vrcCourierEventManager.AddEvent(vrlEx.Message, shipment.sh_fullnumber, Properties.Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                    }
                }
            }
            else
            {
                // A shipment in any other status is refused with an event, and its state is not
                // changed.
                vrcCourierEventManager.AddEvent(Properties.Resources.cnsActionNotAvaliable, shipment.sh_fullnumber, Properties.Resources.cnsActionNotAvaliable, shipment.StatusEnum, E_EventType.Error);
                return vrlResult;
            }

            if (!vrlResult)
            {
                // A failed registration leaves the shipment in NotificationError; a shipment in any
                // other status has returned above with its status untouched.
                shipment.sh_status = (int)E_ShipmentStatus.NotificationError;

                Cl_Model.Instance.SaveChanges();
            }

            return vrlResult;
        }

        /// <summary>
        /// Copies waybill numbers from the response's parcel array onto the shipment's parcels by
        /// position. Response parcel 0 goes to the first parcel in the collection's order, parcel 1
        /// to the second, and so on.
        /// </summary>
        private void SetParcelumber(tb_cur_ShipmentFedEx shipment, listZapisanyV2 vrpShipment)
        {
            var vrlParcels = vrpShipment.parcels;
            for (int i = 0; i < vrlParcels.Length; i++)
            {
                shipment.tb_cur_Parcel.ElementAt(i).par_waybillnumber = vrlParcels[i].waybill;
            }
        }
    }
}
