/*
 * Implements the PPL courier operations on top of Cl_BaseCourier: status check, label download and
 * printing, COD form export, outbox book download, deletion and a connection test. OrderCourier
 * and Send only record an unavailable-operation error. Each operation works on the
 * tb_cur_ShipmentPPL given to the constructor and reaches the PPL web service through a client
 * from Cl_PPLServiceGetter, built for the production or test environment. Label directories, the
 * package-set flag and the print switches are read from
 * ShippingCommon.Cl_Common.ShippingParameters on each call. Outcomes are recorded through SetEvent
 * in the event manager inherited from the base class, and most methods turn exceptions into events
 * and a boolean result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using elmeTia.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Cl_PPLWebService;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Print;
using Shipping.Print.Cod;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.PPL;
using Shipping.Utilities.PPL.Enumeration;
using pack = Shipping.Cl_PPLWebService.packageType;
using pcc = Shipping.Cl_PPLWebService.packageCollectionType;

namespace Shipping.Couriers
{
    class Cl_PPL : Cl_BaseCourier, I_Courier
    {
        #region Fields
        /// <summary>
        /// Passed to GetWebService for every client this class opens, except in TestConnection,
        /// which uses explicit credentials instead.
        /// </summary>
        private const int cnsSendingMethod = 0;
        private Cl_PrintManager vrcPrintManager;
        private tb_cur_ShipmentPPL vrcShipment;
        private Cl_PPLMethods vrcMethods;
        private Cl_PPLServiceGetter vrcServiceGetter;
        #endregion Fields

        #region Constructor

        public Cl_PPL(tb_cur_Shipment vrpShipment, Boolean vrpShowMessages)
        {
            // The as cast yields null rather than throwing when the shipment is not a
            // tb_cur_ShipmentPPL, and later operations then fail on the null field.
            vrcShipment = vrpShipment as tb_cur_ShipmentPPL;
            vrcShowMessages = vrpShowMessages;
            vrcMethods = new Cl_PPLMethods();
            vrcServiceGetter = new Cl_PPLServiceGetter(ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment);
            vrcPrintManager = new Cl_PrintManager();
        }

        /// <summary>
        /// Builds only the service getter and leaves the shipment, methods and print manager unset,
        /// which is enough for TestConnection; SetEvent copes with the null shipment.
        /// </summary>
        public Cl_PPL()
        {
            vrcServiceGetter = new Cl_PPLServiceGetter(ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment);
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Validate shipment
        /// </summary>
        /// <returns>Returns false if validation fails</returns>
        public bool CheckStatus()
        {
            bool vlpSucceded = false;
            try
            {
                // Delivered shipments are refused before any web service call.
                if (vrcShipment.sh_status == (Int16)E_ShipmentStatus.Delivered)
                    SetEvent(E_EventType.Error, Properties.Resources.cnsActionNotAvaliable, Properties.Resources.cnsOperationCheckStatus);
                else
                    vlpSucceded = vrcMethods.CheckPackageStatus(vrcShipment, vrcEventManager, null);
            }
            catch (Exception ex)
            {
                // Any exception from the status check becomes an error event and a false result.
                SetEvent(E_EventType.Error, ex.Message, Properties.Resources.cnsOperationCheckStatus);
                vlpSucceded = false;
            }

            return vlpSucceded;
        }

        /// <summary>
        /// Refuses delivered shipments and a blank or missing label directory, downloads PDF
        /// labels, and writes each one to the directory under its nrNadania, for example C:\Labels
        /// and 123 giving C:\Labels\123.pdf. It then may print the saved files. It returns true
        /// once at least one file has been written.
        /// </summary>
        public bool DownloadLabels(int vrpQuantity  = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            List<string> labelPaths = new List<string>();
            bool lblnIsDownloaded = false;

            try
            {
                if (vrcShipment.sh_status == (Int16)E_ShipmentStatus.Delivered)
                    SetEvent(E_EventType.Error, Properties.Resources.cnsActionNotAvaliable, Properties.Resources.cnsOperationDownloadLabel);
                else if (ShippingCommon.Cl_Common.ShippingParameters.PPLAddressLabelDirectory == String.Empty)
                    SetEvent(E_EventType.Error, Properties.Resources.cnsNoImportPath, Properties.Resources.cnsOperationDownloadLabel);
                else if (!Directory.Exists(ShippingCommon.Cl_Common.ShippingParameters.PPLAddressLabelDirectory))
                    SetEvent(E_EventType.Error, Properties.Resources.cnsDirectoryNotExists, Properties.Resources.cnsOperationDownloadLabel);
                else
                {
                    using (ElektronicznyNadawca lclService = vrcServiceGetter.GetWebService(cnsSendingMethod))
                    {
                        // With package sets enabled and no envelope yet, the label is fetched by
                        // parcel guid from the buffer of the matching office. Otherwise all labels
                        // of the envelope are fetched and filtered by guid, which needs
                        // po_envelopeid to hold a value.
                        if (ShippingCommon.Cl_Common.ShippingParameters.PPLSendPackageSet && vrcShipment.po_envelopeid is null)
                        {
                            // Only the first parcel's guid is requested, so at most one parcel's
                            // label is asked for.
                            string[] guids = { vrcShipment.tb_cur_Parcel.First().par_guid };

                            // Picks the buffer whose office of origin equals the shipment's
                            // po_officeoforigin.
                            int bufor = lclService.getEnvelopeBuforList(out errorType[] errorTypes1).Where(u => u.urzadNadania == vrcShipment.po_officeoforigin).FirstOrDefault().idBufor;

                            var addressLabels = lclService.getAddresLabelByGuid(guids, bufor, true, out errorType[] errorTypes);

                            // Any service error is logged per description and ends the method with
                            // false before any file is written or printed; leaving the using block
                            // still disposes the client.
                            if (errorTypes != null && errorTypes.Any())
                            {
                                foreach (errorType type in errorTypes)
                                {
                                    SetEvent(E_EventType.Error, type.errorDesc, Properties.Resources.cnsOperationDownloadLabel);
                                }

                                return false;
                            }

                            for (int i = 0; i < addressLabels.Count(); i++)
                            {
                                // A label without PDF content is logged as an error, but the
                                // remaining labels are still processed.
                                if (addressLabels[i].pdfContent == null)
                                {
                                    SetEvent(E_EventType.Error, "Nie udało się pobrać etykiety", Properties.Resources.cnsOperationDownloadLabel);
                                }
                                else
                                {
                                    string path = string.Format("{0}\\{1}.pdf",
                               ShippingCommon.Cl_Common.ShippingParameters.PPLAddressLabelDirectory, addressLabels[i].nrNadania);

                                    File.WriteAllBytes(path, addressLabels[i].pdfContent);
                                    SetEvent(E_EventType.Message, Properties.Resources.cnsLabelDownloaded, Properties.Resources.cnsOperationDownloadLabel);
                                    labelPaths.Add(path);
                                    lblnIsDownloaded = true;
                                }
                            }
                        }
                        else
                        {
                            addressLabelContent[] addressLabels = lclService.getAddressLabel(vrcShipment.po_envelopeid.Value, out Cl_PPLWebService.errorType[] errorType);

                            for (int i = 0; i < addressLabels.Count(); i++)
                            {
                                // The envelope can hold labels for other parcels, so only the one
                                // whose guid equals the first parcel's guid is saved.
                                if (vrcShipment.tb_cur_Parcel.First().par_guid == addressLabels[i].guid)
                                {
                                    if (addressLabels[i].pdfContent == null)
                                    {
                                        SetEvent(E_EventType.Error, "Nie udało się pobrać etykiety", Properties.Resources.cnsOperationDownloadLabel);
                                    }
                                    else
                                    {
                                        string path = String.Format("{0}\\{1}.pdf",
                                       ShippingCommon.Cl_Common.ShippingParameters.PPLAddressLabelDirectory, addressLabels[i].nrNadania);

                                        File.WriteAllBytes(path, addressLabels[i].pdfContent);
                                        SetEvent(E_EventType.Message, Properties.Resources.cnsLabelDownloaded, Properties.Resources.cnsOperationDownloadLabel);
                                       

                                       labelPaths.Add(path);
                                       lblnIsDownloaded = true;
                                    }

                                }
                            }
                        }
                    }
                }

                // Prints when automatic label printing is on for this courier type, or when the
                // API started the call and a file was saved. After a validation failure labelPaths
                // is empty, so nothing prints.
                if (ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, ShippingCommon.Utilities.E_AutomaticPrintsParameter.AutomaticPrintLabel) || (initializedByAPI && labelPaths.Count > 0))
                {
                    foreach (string path in labelPaths)
                    {
                        vrcPrintManager.PrintLabel(path, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.PPL, vrpPrinterName);
                    }
                }
            }
            catch (Exception ex)
            {
                // The return value keeps whatever was reached, so true is still returned when a
                // file was saved before the exception.
                SetEvent(E_EventType.Error, ex.Message, Properties.Resources.cnsOperationDownloadLabel);
            }

            return lblnIsDownloaded;
        }

        /// <summary>
        /// Exports a COD form for the shipment as a PDF into the COD directory and prints it, when
        /// parcel type and COD settings allow it; every path, including failures, returns true.
        /// </summary>
        public bool PrintCod()
        {
            try
            {
                // The report is bound to the shipment before the directory checks, so the using
                // block disposes it on every path.
                Rpt_Labels lclCancellableReporting = new Rpt_Labels {Data = vrcShipment};
                using (Rpt_Labels lclReporting = lclCancellableReporting)
                {
                    // A blank directory setting is reported as an error, while a missing directory
                    // is only a message event.
                    if (ShippingCommon.Cl_Common.ShippingParameters.PPLCodLabelDirectory == String.Empty)
                        SetEvent(E_EventType.Error, Properties.Resources.cnsNoImportPath, Properties.Resources.cnsOperationPrintCod);
                    else if (!Directory.Exists(ShippingCommon.Cl_Common.ShippingParameters.PPLCodLabelDirectory))
                        SetEvent(E_EventType.Message, Properties.Resources.cnsDirectoryNotExists,
                            Properties.Resources.cnsOperationPrintCod);
                    else
                        try
                        {
                            // Without a PPL waybill number, the action is reported as unavailable.
                            if(string.IsNullOrEmpty(Utilities.Cl_Utilities.GetPPLWaybillNr(vrcShipment)))
                                 SetEvent(E_EventType.Message, Properties.Resources.cnsActionNotAvaliable, Properties.Resources.cnsOperationPrintCod);
                            else
                            {
                                if(vrcShipment.sh_couriertype != (int)ECourierType.PPL)
                                    SetEvent(E_EventType.Message, Properties.Resources.cnsOperationNotAvaliable, Properties.Resources.cnsOperationPrintCod);
                                else
                                {
                                    // Parcel types other than package or envelope stop here with a
                                    // message and true.
                                    if (vrcShipment.sh_par_type != (Int16)E_PPLPackageType.Package &&
                                        vrcShipment.sh_par_type != (Int16)E_PPLPackageType.Envelope)
                                    {
                                        SetEvent(E_EventType.Message, Properties.Resources.cnsNotAvibleForParcelType, Properties.Resources.cnsOperationPrintCod);
                                        return true;
                                    }

                                    // A package gets a form only with the transfer COD method, and
                                    // an envelope whenever po_codvalue is set. For example, an
                                    // envelope with po_codvalue null gets the
                                    // not-available-for-method message.
                                    if (((vrcShipment.sh_par_type == (Int16) E_PPLPackageType.Package)
                                        && (vrcShipment.po_codmethod == (byte) E_PPLCoD.Transfer))
                                            || ((vrcShipment.sh_par_type == (Int16) E_PPLPackageType.Envelope) &&
                                                vrcShipment.po_codvalue.HasValue))
                                    {
                                        string lclWaybill = Cl_Utilities.GetPPLWaybillNr(vrcShipment);
                                        // The file name is a fixed prefix plus the waybill number,
                                        // so a second export for the same waybill writes to the
                                        // same path.
                                        string path = Path.Combine(ShippingCommon.Cl_Common.ShippingParameters.PPLCodLabelDirectory,
                                            "Pobranie " + lclWaybill + ".pdf");
                                        lclReporting.ExportToPdf(path);

                                        SetEvent(E_EventType.Message, Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationPrintCod);
                                        // Printing reads the PDF just written, so it must follow
                                        // ExportToPdf.
                                        PrintCodFile(path);
                                    }
                                    else
                                    {
                                        SetEvent(E_EventType.Message, Properties.Resources.cnsNotAvibleForMethod, Properties.Resources.cnsOperationPrintCod);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures inside this block are recorded as message events, not as
                            // errors.
                            SetEvent(E_EventType.Message, ex.Message, Properties.Resources.cnsOperationPrintCod);
                        }
                }
            }
            catch (Exception ex)
            {
                SetEvent(E_EventType.Error, ex.Message, Properties.Resources.cnsOperationPrintCod);
            }

            return true;
        }

        /// <summary>
        /// Not supported for PPL: records an error event and returns false.
        /// </summary>
        public bool OrderCourier()
        {
            SetEvent(E_EventType.Error, Properties.Resources.cnsOperationNotAvaliable, Properties.Resources.cnsOperationOrderCourier);
            return false;
        }

        /// <summary>
        /// Fetches the outbox book PDF for the shipment's envelope, with both detail flags false.
        /// It writes the PDF as cod&lt;waybill&gt;.pdf into the directory held in
        /// FedExLabelDirectory. A null result or any service error is logged and ends the method.
        /// </summary>
        public void PrintDispatchConfirmation()
        {
            bool IfSenderAndDoc = false;
            bool IfReceiver = false;

            using (var lclService = vrcServiceGetter.GetWebService(cnsSendingMethod))
            {
                // Convert.ToInt32 turns a missing envelope id into 0 instead of throwing.
                var bytesArray = lclService.getOutboxBook(Convert.ToInt32(vrcShipment.po_envelopeid), IfSenderAndDoc, IfReceiver, out Cl_PPLWebService.errorType[] errorType);
                if (bytesArray == null || (errorType != null && errorType.Any()))
                {
                    if (errorType != null)
                        foreach (var lclError in errorType)
                            SetEvent(E_EventType.Error, lclError.errorDesc, Properties.Resources.cnsOperationPrintDispatchConfirmation);
                    return;
                }
                File.WriteAllBytes(String.Format("{0}\\cod{1}.{2}",
                ShippingCommon.Cl_Common.ShippingParameters.FedExLabelDirectory,
                vrcShipment.sh_waybillnumber, "pdf"), bytesArray);
            }

            SetEvent(E_EventType.Error, Properties.Resources.cnsOperationNotAvaliable, Properties.Resources.cnsOperationPrintDispatchConfirmation);
        }

        /// <summary>
        /// Not supported for PPL: records an error event and returns false.
        /// </summary>
        public bool Send()
        {
            SetEvent(E_EventType.Error, Properties.Resources.cnsOperationNotAvaliable, Properties.Resources.cnsOperationSend);
            return false;
        }

        /// <summary>
        /// Checks if shipment can be deleted
        /// </summary>
        public bool CanDelete()
        {
            // Every status except Deleted allows deletion, including Delivered.
            return vrcShipment.sh_status != (int)E_ShipmentStatus.Deleted;
        }

        /// <summary>
        /// Remove shipment
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            bool Succeded = false;

            // Shipments in preparation, in notification or with a notification error are marked
            // deleted directly. Other statuses need the user's confirmation when messages are
            // shown; without messages they return false and record no event.
            if (vrcShipment.sh_status == (int)E_ShipmentStatus.InPreparation || vrcShipment.sh_status == (int)E_ShipmentStatus.NotificationError || vrcShipment.sh_status == (int)E_ShipmentStatus.Notification)
            {
                if (ShippingCommon.Cl_Common.ShippingParameters.PPLSendPackageSet)
                {
                    // With package sets on, parcels not yet placed in an envelope are cleared from
                    // the service buffer by their guids before the status changes.
                    if (!vrcShipment.po_envelopeid.HasValue)
                        using (ElektronicznyNadawca lclService = vrcServiceGetter.GetWebService(cnsSendingMethod))
                        {
                            var GuidsOfParcels = vrcShipment.tb_cur_Parcel.Select(a => a.par_guid);
                            lclService.clearEnvelopeByGuids(GuidsOfParcels.ToArray(),0,false);
                        }                                
                }

                // Only the in-memory status changes; this method saves nothing.
                vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                SetEvent(E_EventType.Message, Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationDelete);
                Succeded = true;
            }
            else if(vrcShowMessages)
            {
                // The user decides whether to mark the shipment deleted locally even though the
                // courier system was not changed.
                if (ShippingCommon.Cl_Common.Messages.Question(
                    string.Format("Przesyłki nie można usunąć w systemie {0}. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?",
                        vrcShipment.CourierType.ToString())))
                {
                    vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                    SetEvent(E_EventType.Message, Properties.Resources.cnsOperationSucceded,
                        Properties.Resources.cnsOperationDelete);
                    Succeded = true;
                }
            }

            return Succeded;
        }

        /// <summary>
        /// Check connection on given credentials
        /// </summary>
        public bool TestConnection(string vrpName, string vrpPassword)
        {
            // Opens a client with the given credentials and calls hello. Any call that does not
            // throw counts as success. The outcome goes to the user as a message box rather than
            // as an event.
            bool lblnIsConnected = false;

            try
            {
                using (ElektronicznyNadawca lclService = vrcServiceGetter.GetWebService(vrpName, vrpPassword))
                {
                    string lclMessage = "test";
                    String hello = lclService.hello(lclMessage);
                }

                ShippingCommon.Cl_Common.Messages.Message(Properties.Resources.cnsTestSuccessful, elmeTia.Utilities.E_WhitespaceCharacterType.None);
                lblnIsConnected = true;
            }
            catch (Exception ex)
            {
                ShippingCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.None);
            }

            return lblnIsConnected;
        }

        #endregion Public Methods

        private void PrintCodFile(string vrpFilePath)
        {
            Cl_CodPrinter lclPrinter = new Cl_CodPrinter();
            lclPrinter.PrintCod(vrpFilePath, 1);
        }

        /// <summary>
        /// Returns the waybill number of the parcel with the given guid, or a fixed resource text
        /// when no parcel matches; a matching parcel's waybill number is returned as is, even if
        /// empty.
        /// </summary>
        public string GetParcelNumberByGuid(string vrpGuid)
        {
            string vrlResult = string.Empty;
            var parcel = vrcShipment.tb_cur_Parcel.FirstOrDefault(x => x.par_guid == vrpGuid);
            
            if (parcel != null)
                vrlResult = parcel.par_waybillnumber;
            else
                vrlResult = Properties.Resources.cnsPPLPackage;

            return vrlResult;
        }

        /// <summary>
        /// Tags every event with the PPL courier name and, when a shipment is loaded, its full
        /// number and status; without a shipment the name is empty and the status is 0.
        /// </summary>
        private void SetEvent(E_EventType vrpEventType, string vrpMessage, string vrpOperation)
        {
            vrcEventManager.AddEvent(new ClE_Event()
            {
                EventType = vrpEventType,
                Message = vrpMessage,
                ObjectName = vrcShipment != null ? vrcShipment.sh_fullnumber : String.Empty,
                Operation = vrpOperation,
                Courier = Properties.Resources.cnsPPL,
                ShipmentStatus = vrcShipment != null ? vrcShipment.sh_status : 0
            });
        }

    }
}
