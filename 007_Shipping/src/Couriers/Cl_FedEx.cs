/*
 * Runs FedEx courier operations on one shipment and moves it through its statuses: OrderCourier
 * sends a pick-up order through the iKlientService web client and moves Notification to
 * CourierOrdered, and Send then moves CourierOrdered to Sent. Labels can be downloaded in either
 * of those two statuses. PDF labels are fetched per parcel and any other label type as one file
 * per shipment; the files go to the configured FedEx label directory and can be printed. Every
 * outcome is reported through AddEvent, which tags the event with the shipment number and its
 * status at that moment. Status checks and COD printing are not supported and return false.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Cl_FedExWebService;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Print;
using Shipping.Print.PrinterOperation;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.FedEx.CreateOrderCourier;
using Shipping.Utilities.FedEx.Dictionary;
using ShippingCommon;
using ShippingCommon.Utilities;

namespace Shipping.Couriers
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Works on the FedEx-specific shipment entity, and reads dialog and event settings from the
    /// base courier.
    /// </summary>
    class Cl_FedEx : Cl_BaseCourier, I_Courier
    {
        #region ### Constructors ###
        /// <summary>
        /// Leaves the shipment field null, so the operation methods need an instance built with the
        /// other constructor.
        /// </summary>
        public Cl_FedEx()
        { }

        /// <summary>
        /// The shipment must be a tb_cur_ShipmentFedEx; any other type leaves the field null and
        /// later operations fail on it.
        /// </summary>
        public Cl_FedEx(tb_cur_Shipment vrpShipment, bool vrpShowMessages)
        {
            // The as cast yields null rather than throwing when the type does not match.
            vrcShipment = vrpShipment as tb_cur_ShipmentFedEx;
            // When false, every confirmation question is skipped and the operation proceeds as if
            // confirmed.
            vrcShowMessages = vrpShowMessages;
        }
        #endregion

        #region ### Class members ###
        /// <summary>
        /// Holds the shipment that every operation reads and whose sh_status it changes in place.
        /// </summary>
        private tb_cur_ShipmentFedEx vrcShipment;
        #endregion

        #region ### I_Courier methods implementation ###
        /// <summary>
        /// Method to check shipment staus
        /// </summary>
        /// <returns>Returns true if operation is avaliable</returns>
        public bool CheckStatus()
        {
            // Prepare event
            AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationCheckStatus, E_EventType.Error);

            // Return
            return false;
        }

        /// <summary>
        /// Method to download labels
        /// </summary>
        /// <param name="vrpQuantity">Quantity</param>
        /// <param name="vrpPrinterName">Printer name</param>
        /// <param name="initializedByAPI">Initialized by API</param>
        /// <returns>Returns true if operation is avaliable</returns>
        public bool DownloadLabels(int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            // Result holder
            bool vrvResult = false;
            Cl_FedExLabelTypeDictionary vrcFedExLabelTypeDictionary = new Cl_FedExLabelTypeDictionary();

            // All failures are caught here, including those thrown inside GetPDFLabels and
            // GetThermalLabels, so the method logs the message and returns false instead of
            // throwing.
            try
            {
                // Check available statuses
                if (vrcShipment.sh_status == (int)E_ShipmentStatus.Notification || vrcShipment.sh_status == (int)E_ShipmentStatus.CourierOrdered)
                {
                    // Initializer
                    bool vrlPrint = false;
                    Cl_PrinterOperations vrcPrinterOperations = new Cl_PrinterOperations();

                    // Verify if label is to be printed
                    if (Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI)
                        vrlPrint = true;

                    // Check if directory is set
                    if (Cl_Common.ShippingParameters.FedExLabelDirectory != string.Empty)
                    {
                        // Check if directory exists
                        if (Directory.Exists(Cl_Common.ShippingParameters.FedExLabelDirectory))
                        {
                            // Only PDF takes the per-parcel path; every other label type is
                            // downloaded as a single shipment-level file.
                            if (Cl_Common.ShippingParameters.FedExLabelType == E_FedExLabelType.PDF)
                            {
                                // Download PDF label
                                GetPDFLabels(Cl_Common.ShippingParameters.FedExLabelType, vrlPrint, vrpQuantity, vrpPrinterName);
                                // Reached only when the helper returned without throwing, so true
                                // means the files were written (and printed if requested).
                                vrvResult = true;
                            }
                            else
                            {
                                // Download thermal label
                                GetThermalLabels(Cl_Common.ShippingParameters.FedExLabelType, vrlPrint, vrpQuantity, vrpPrinterName);
                                // As with PDF, an exception from the thermal download skips this
                                // assignment and leaves the result false.
                                vrvResult = true;
                            }
                        }
                        else
                        {
                            // The directory is configured but missing on disk, so nothing is
                            // requested from the service.
                            AddEvent(Resources.cnsDirectoryNotExists, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                        }
                    }
                    else
                    {
                        // No label directory is configured, so there is nowhere to save the files.
                        AddEvent(Resources.cnsNoImportPath, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                    }
                }
                else
                {
                    // Shipments in any other status, such as InPreparation or Sent, cannot get
                    // labels.
                    AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                }

            }
            catch (Exception vrvException)
            {
                // Set error message
                AddEvent(vrvException.Message, Resources.cnsOperationDownloadLabel, E_EventType.Error);
            }

            // Return final result
            return vrvResult;
        }

        /// <summary>
        /// Method to print COD
        /// </summary>
        /// <returns>Returns true if operation is avaliable</returns>
        public bool PrintCod()
        {
            // Prepare event
            AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationPrintCod, E_EventType.Message);

            // Return
            return false;
        }

        /// <summary>
        /// Method to manualy order a pick up
        /// </summary>
        /// <returns>Returns true if operation is avaliable</returns>
        public bool OrderCourier()
        {
            // Initializer
            bool vrlResult = false;

            // Check shipment status
            if (vrcShipment.sh_status == (int)E_ShipmentStatus.Notification)
            {
                // Short-circuit evaluation: the question is shown only when messages are on and
                // AskIfOrderCourier is set. If the user declines, the method returns false and
                // adds no event.
                if (vrcShowMessages == false || Cl_Common.ShippingParameters.AskIfOrderCourier == false || Cl_Common.Messages.Question(vrcShipment.sh_fullnumber + ": " + Resources.cnsQuestionOrderCourier) == true)
                {
                    // Exceute method
                    using (iKlientService vrlWebService = new iKlientService())
                    {
                        // The service call, the status change and the success event share this
                        // block, so a failed request leaves the status at Notification.
                        try
                        {
                            // Builds the pick-up order body from the shipment; it also receives
                            // the web client it may use.
                            Cl_CourierOrderCreatorFedEx vrcCourierOrderCreatorFedEx = new Cl_CourierOrderCreatorFedEx();
                            // The order is built completely before dodajZlecenieV2 is sent, with
                            // the account's DecryptedAdditionalParam1 as the first argument, as in
                            // every call in this class.
                            vrlWebService.dodajZlecenieV2(vrcShipment.Account.DecryptedAdditionalParam1, vrcCourierOrderCreatorFedEx.CreateOrderToPickUp(vrlWebService, vrcShipment));

                            // The status is set before the event is added, so the event records
                            // CourierOrdered. A true result later triggers
                            // PrintDispatchConfirmation when automatic dispatch confirmation
                            // printing is enabled for this courier type.
                            vrcShipment.sh_status = (int)E_ShipmentStatus.CourierOrdered;

                            // Set message
                            AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationOrderCourier, E_EventType.Message);

                            // Set result
                            vrlResult = true;
                        }
                        catch (Exception vrvException)
                        {
                            // Set error message
                            AddEvent(vrvException.Message, Resources.cnsOperationOrderCourier, E_EventType.Error);
                        }
                    }
                }

            }
            else
            {
                // Set error message
                AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationOrderCourier, E_EventType.Error);
            }
            // Print when dispatch out confirmation is automatic
            if (vrlResult && Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintDispatchConfirmation))
                PrintDispatchConfirmation();
            // Return final resault
            return vrlResult;
        }

        /// <summary>
        /// Download print dispatch confirmation
        /// </summary>
        public void PrintDispatchConfirmation()
        {
            // Exceute method
            using (iKlientService vrlWebService = new iKlientService())
            {
                // Any failure in the request or the file write is logged as an error and not
                // rethrown. The method does not check the shipment status.
                try
                {
                    // Requests the confirmation document by the shipment's waybill number.
                    byte[] output = vrlWebService.wydrukjList(vrcShipment.Account.DecryptedAdditionalParam1, vrcShipment.sh_waybillnumber);

                    // Writes the bytes to the label directory; for example, directory C:\Labels
                    // and waybill 123 give C:\Labels\cod123.pdf, and an existing file with that
                    // name is overwritten.
                    File.WriteAllBytes(string.Format("{0}\\cod{1}.{2}", Cl_Common.ShippingParameters.FedExLabelDirectory, vrcShipment.sh_waybillnumber, "pdf"), output);


                    // Set message
                    AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Message);
                }
                catch (Exception vrvException)
                {
                    // Set error message
                    AddEvent(vrvException.Message, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
                }
            }
        }

        /// <summary>
        /// Method to send a shipment
        /// </summary>
        /// <returns>Returns true if operation is avaliable</returns>
        public bool Send()
        {
            // Result holder
            bool vrvResult = false;

            // Only a shipment that already has a courier ordered can be marked as sent.
            if (vrcShipment.sh_status == (int)E_ShipmentStatus.CourierOrdered)
            {
                // The question text is a fixed literal rather than a resource. Declining returns
                // false without adding an event, unlike the wrong-status branch.
                if (vrcShowMessages == false || Cl_Common.Messages.Question(string.Format("{0}: {1}", vrcShipment.sh_fullnumber, "Czy przesyłka została wysłana?")) == true)
                {
                    // Set new status
                    vrcShipment.sh_status = (int)E_ShipmentStatus.Sent;

                    // Prepare event
                    AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationSend, E_EventType.Message);
                    // Only sh_status changes here; the web service is not called when marking a
                    // shipment as sent.
                    vrvResult = true;
                }
            }
            else
            {
                // Prepare event
                AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationSend, E_EventType.Error);
            }

            // Return final result
            return vrvResult;
        }

        /// <summary>
        /// Mehtod defines if shipment is ren=movable
        /// </summary>
        /// <returns>Returns true if operation is avaliable</returns>
        public bool CanDelete()
        {
            // Every status except Deleted, including Sent, counts as deletable.
            bool vrlResult = false;

            // Check shipment status
            if (vrcShipment.StatusEnum != E_ShipmentStatus.Deleted)
            {
                // CanDelete does not require the confirmation that Delete asks for in statuses
                // other than InPreparation.
                vrlResult = true;
            }
            // Return final resault
            return vrlResult;

        }

        /// <summary>
        /// Method to remove shipment
        /// </summary>
        /// <returns>Returns true if operation is avaliable</returns>
        public bool Delete()
        {
            // Initializer
            bool vrlResult = false;

            // Check shipment status
            if (vrcShipment.StatusEnum == E_ShipmentStatus.InPreparation)
            {
                // An InPreparation shipment has not reached the courier yet, so it is deleted
                // without asking.
                vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;

                // Set message
                AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);

                // Set result
                vrlResult = true;
            }
            else if (vrcShipment.StatusEnum != E_ShipmentStatus.Deleted && vrcShowMessages == true)
            {

                // Reached only when messages are shown; with messages off, a non-InPreparation
                // shipment is never deleted and no event is added.
                if (Cl_Common.Messages.Question(Resources.FedExShipmentDelete) == true)
                {
                    // Deletion only changes the local status; the web service is not told.
                    vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;

                    // Set message
                    AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);

                    // Set result
                    vrlResult = true;
                }
            }
            // Return final resault
            return vrlResult;
        }
        #endregion

        #region ### Class methods ###
        /// <summary>
        /// Method to add event
        /// </summary>
        /// <param name="vrpMessage">Message</param>
        /// <param name="vrpOperation">Operation</param>
        /// <param name="vrpType">Event type</param>
        private void AddEvent(string vrpMessage, string vrpOperation, E_EventType vrpType)
        {
            // Add event
            vrcEventManager.AddEvent(new ClE_Event { EventType = vrpType, Message = vrpMessage, ObjectName = vrcShipment.sh_fullnumber, Operation = vrpOperation, Courier = Resources.cnsFedEx, ShipmentStatus = vrcShipment.sh_status });
        }

        /// <summary>
        /// Download PDF label for all parcels
        /// </summary>
        /// <param name="vrpLabelType">Label type</param>
        /// <param name="vrpPrint">Should print labels after download</param>
        /// <param name="vrpQuantity">Quantity</param>
        /// <param name="vrpPrinterName">Printer name</param>
        private void GetPDFLabels(E_FedExLabelType vrpLabelType, bool vrpPrint, int vrpQuantity, string vrpPrinterName = "")
        {
            // Exceute method
            using (iKlientService vrlWebService = new iKlientService())
            {
                // Supplies the file extension for each label type.
                Cl_FedExLabelTypeDictionary vrcFedExLabelTypeDictionary = new Cl_FedExLabelTypeDictionary();
                // Looks up the download format by matching the LabelType entry whose xv_obid
                // equals the enum's numeric value in the FedEx dictionary. First throws if either
                // the dictionary or the entry is missing, and that error ends in DownloadLabels'
                // catch.
                string vrvLabelFormatToDownload = vrcDictionaries.First(x => x.xd_type.Value == (int)E_DictionaryType.FedExDictionary).tb_dic_Value.First(y => y.xv_int1 == (int)Shipping.Utilities.FedEx.Enumeration.E_FedExDictionary.LabelType && y.xv_obid == Convert.ToInt32(vrpLabelType)).xv_txt1;


                // DownloadLabels
                System.Collections.Generic.List<string> vrlPathToLabels = new System.Collections.Generic.List<string>();
                // One service request per parcel, since the PDF label is fetched by parcel waybill
                // number.
                foreach (tb_cur_Parcel vrvParcel in vrcShipment.tb_cur_Parcel)
                {
                    // The same format string is used for every parcel.
                    byte[] output = vrlWebService.wydrukujEtykietePaczki(vrcShipment.Account.DecryptedAdditionalParam1, vrvParcel.par_waybillnumber, vrvLabelFormatToDownload);
                    // The name joins the shipment and parcel waybills, and the dictionary
                    // extension is appended directly with no separator; for example, C:\Labels,
                    // W1, P7 and an entry of .pdf give C:\Labels\W1_P7.pdf.
                    string path = string.Format("{0}\\{1}{2}", Cl_Common.ShippingParameters.FedExLabelDirectory, string.Format("{0}_{1}", vrcShipment.sh_waybillnumber, vrvParcel.par_waybillnumber), vrcFedExLabelTypeDictionary.LabelTypeDictionary[vrpLabelType]);
                    // Existing files with the same name are overwritten. If a later parcel throws,
                    // the files already written stay on disk and nothing is printed.
                    File.WriteAllBytes(path, output);
                    // Paths are collected first so that all downloads finish before any printing
                    // starts.
                    vrlPathToLabels.Add(path);
                }

                // Set message
                AddEvent(Resources.cnsOperationSucceded, Resources.cnsLabelsDowloaded, E_EventType.Message);

                // Print label

                foreach (string vrvPath in vrlPathToLabels)
                {
                    // With no parcels, the loop is empty, nothing is written or printed, and the
                    // success event is still added above.
                    if (vrpPrint)
                    {
                        // A new print manager is created for each label file.
                        Cl_PrintManager vrcPrintManager = new Cl_PrintManager();
                        // Each file is printed vrpQuantity times on the given printer name; an
                        // empty name is passed through as is.
                        vrcPrintManager.PrintLabel(vrvPath, vrpQuantity, ECourierType.FedEx, vrpPrinterName);
                    }
                }
            }
        }

        /// <summary>
        /// Method to download themal label
        /// </summary>
        /// <param name="vrpLabelType"></param>
        /// <param name="vrpPrint"></param>
        /// <param name="vrpQuantity"></param>
        /// <param name="vrpPrinterName"></param>
        private void GetThermalLabels(E_FedExLabelType vrpLabelType, bool vrpPrint, int vrpQuantity, string vrpPrinterName = "")
        {
            // Thermal labels use one request for the whole shipment instead of one per parcel.
            using (iKlientService vrlWebService = new iKlientService())
            {
                // Maps the label type to the extension appended to the file name.
                Cl_FedExLabelTypeDictionary vrcFedExLabelTypeDictionary = new Cl_FedExLabelTypeDictionary();
                // Same dictionary lookup as the PDF path, with the same exception when no entry
                // matches.
                string vrvLabelFormatToDownload = vrcDictionaries.First(x => x.xd_type.Value == (int)E_DictionaryType.FedExDictionary).tb_dic_Value.First(y => y.xv_int1 == (int)Shipping.Utilities.FedEx.Enumeration.E_FedExDictionary.LabelType && y.xv_obid == Convert.ToInt32(vrpLabelType)).xv_txt1;
                // DownloadLabels
                byte[] output = vrlWebService.wydrukujEtykiete(vrcShipment.Account.DecryptedAdditionalParam1, vrcShipment.sh_waybillnumber, vrvLabelFormatToDownload);
                // The file name uses only the shipment waybill; for example, C:\Labels, W1 and an
                // entry of .zpl give C:\Labels\W1.zpl.
                string vrvPath = string.Format("{0}\\{1}{2}", Cl_Common.ShippingParameters.FedExLabelDirectory, vrcShipment.sh_waybillnumber, vrcFedExLabelTypeDictionary.LabelTypeDictionary[vrpLabelType]);

                // Overwrites a label downloaded earlier for the same shipment.
                File.WriteAllBytes(vrvPath, output);

                // Set message
                AddEvent(Resources.cnsOperationSucceded, Resources.cnsLabelsDowloaded, E_EventType.Message);

                // Print label
                if (vrpPrint)
                {
                    // Printing happens only after the success event is logged, so a print failure
                    // still leaves that event recorded before DownloadLabels logs the error.
                    Cl_PrintManager vrcPrintManager = new Cl_PrintManager();
                    // Prints the single shipment label vrpQuantity times.
                    vrcPrintManager.PrintLabel(vrvPath, vrpQuantity, ECourierType.FedEx, vrpPrinterName);
                }
            }
        }
        #endregion
    }
}
