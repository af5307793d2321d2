/*
 * Courier adapter for UPS shipments. Label downloads and shipment voiding use SOAP clients
 * obtained from Cl_UPSServiceGetter, which is given the production flag. COD slips are written
 * from label bytes already stored on the shipment. Each operation catches its exceptions, turns
 * them into events through AddEvent and returns a Boolean, with SOAP faults on voiding formatted
 * by Cl_UPSHelper. CheckStatus, OrderCourier and PrintDispatchConfirmation only log that the
 * operation is not available.
 */
using Shipping.Context;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.UPS;
using ShippingCommon.Utilities;
using elmeTia.Utilities;
using System;
using System.Data.Entity.Core.Objects;
using System.IO;
using Shipping.Cl_UPSWebService_Void;
using Shipping.Cl_UPSWebReference_LBR;
using System.Web.Services.Protocols;
using System.Linq;
using ShippingCommon;
using static ShippingCommon.Cl_Common;
using Shipping.Print.PrinterOperation;
using Shipping.Print;
using System.Windows.Forms;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.Couriers
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_UPS : Cl_BaseCourier, Shipping.Interface.I_Courier
    {        
        /// <summary>
        /// Null after the parameterless constructor, or when the shipment is not a
        /// tb_cur_ShipmentUPS. AddEvent and the operations read it directly, so they need a UPS
        /// shipment.
        /// </summary>
        private tb_cur_ShipmentUPS vrcShipment;
        /// <summary>
        /// Built from the base class's dictionary; turns SOAP faults from voiding into readable
        /// messages.
        /// </summary>
        private Cl_UPSHelper vrcHelper;

        /// <summary>
        /// Success code compared both with the overall void response status and with each package
        /// result status.
        /// </summary>
        private const string vrsResponseSuccess = "1";

        public Cl_UPS(tb_cur_Shipment vrpShipment, Boolean vrpShowMessages)
        {           
            vrcShipment = vrpShipment as tb_cur_ShipmentUPS;
            vrcShowMessages = vrpShowMessages;
            vrcHelper = new Cl_UPSHelper(vrcDictionary);
        }       

        /// <summary>
        /// Leaves vrcShipment and vrcHelper null.
        /// </summary>
        public Cl_UPS()
        {
        }
                
        public Boolean CheckStatus()
        {
            AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationCheckStatus, E_EventType.Message);
            return false;
        }

        
        /// <summary>
        /// Handles each parcel of the shipment in turn. The shipment's parcel collection must be
        /// loaded, and an empty collection still ends with true.
        /// </summary>
        public Boolean DownloadLabels(int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            // isSuccess is set to true once every parcel has been processed without an exception;
            // details appear in the log.
            Boolean isSuccess = false;

            try
            {
                Boolean isPrintingLabelAllowed = false;
                Cl_PrinterOperations vrlPrinterOperarions = new Cl_PrinterOperations();

                // Printing applies to all parcels or to none, decided once before the loop from
                // the automatic-print setting or an API-started call.
                if (Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI)
                {
                    isPrintingLabelAllowed = true;
                }

                int count = 0;

                foreach (tb_cur_Parcel item in vrcShipment.tb_cur_Parcel)
                {
                    if (!String.IsNullOrEmpty(item.par_waybillnumber))
                    {
                        // Default path UPS_LabelDirectory\<waybill>.<par_labeltype>, so waybill
                        // ABC with type zpl gives ABC.zpl. In production it is replaced by the
                        // path DownloadLabel returns; elsewhere no download happens and this path
                        // is used as it is.
                        String labelFilePath = string.Format("{0}\\{1}.{2}", Cl_Common.ShippingParameters.UPS_LabelDirectory, item.par_waybillnumber, item.par_labeltype);
                        if (Cl_Common.ShippingParameters.IsProductionEnviroment)
                        {
                            labelFilePath = DownloadLabel(item);
                        }
                        // Logged for every parcel with a waybill, whether or not a download took
                        // place.
                        AddEvent(String.Format("{0}: {1}", item.par_waybillnumber, Resources.cnsLabelDownloaded), Resources.cnsOperationDownloadLabel, E_EventType.Message);
                        if (isPrintingLabelAllowed)
                        {
                            Cl_PrintManager printManager = new Cl_PrintManager();
                            printManager.PrintLabel(labelFilePath, vrpQuantity, ECourierType.UPS, vrpPrinterName);
                        }
                    }
                    else
                    {
                        // A parcel without a waybill number is logged as a message and skipped.
                        // The loop continues, and the method can still return true.
                        AddEvent(String.Format("Nie udało się pobrać etykiety dla paczki o numerze: {0}", item.par_waybillnumber), Resources.cnsOperationDownloadLabel, E_EventType.Message);
                    }
                    count++;
                }
                // An exception on any parcel ends the loop, leaving earlier parcels already
                // downloaded or printed, and the method returns false.
                isSuccess = true;
            }
            catch (Exception ex)
            {                
                AddEvent(ex.Message, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// Recovers one parcel's label by tracking number using the shipment account's credentials.
        /// The first response item is cast to LabelResultsType, and its base64 GraphicImage is
        /// decoded and saved. The extension comes from the returned format code, so tracking ABC
        /// with code GIF gives UPS_LabelDirectory\ABC.GIF. Exceptions pass up to the catch in
        /// DownloadLabels.
        /// </summary>
        private string DownloadLabel(tb_cur_Parcel vrlParcel)
        {
            LBRecovery vrlLbRecovery = GetShipLBRService(vrlParcel.tb_cur_Shipment);

            LabelRecoveryRequest vrlLabelRecoveryRequest = new LabelRecoveryRequest();

            Cl_UPSWebReference_LBR.RequestType vrlRequestType = new Cl_UPSWebReference_LBR.RequestType();

            vrlLabelRecoveryRequest.LabelSpecification = this.GetLabelSpecification();
            vrlLabelRecoveryRequest.Request = vrlRequestType;
            vrlLabelRecoveryRequest.TrackingNumber = vrlParcel.par_waybillnumber;            

            LabelRecoveryResponse vrlResponse = vrlLbRecovery.ProcessLabelRecovery(vrlLabelRecoveryRequest);

            Byte[] vrlLabelBytes = System.Convert.FromBase64String(((LabelResultsType)vrlResponse.Items[0]).LabelImage.GraphicImage);
            String vrlLabelFilePath = string.Format("{0}\\{1}.{2}", Cl_Common.ShippingParameters.UPS_LabelDirectory, vrlParcel.par_waybillnumber, ((LabelResultsType)vrlResponse.Items[0]).LabelImage.LabelImageFormat.Code);
            File.WriteAllBytes(vrlLabelFilePath, vrlLabelBytes);
            return vrlLabelFilePath;
        }

        /// <summary>
        /// Returns xv_txt1 of the label-type dictionary entry whose xv_obid equals the configured
        /// UPS_LabelType. GetLabelSpecification sends this text as the requested image format code.
        /// </summary>
        private string GetLabelImageFormat()
        {
            return vrcDictionary.GetUPSDictionary(E_DictionaryUPS.LabelType)
                .FirstOrDefault(x => x.xv_obid == Cl_Common.ShippingParameters.UPS_LabelType).xv_txt1;
        }

        private LabelSpecificationType GetLabelSpecification()
        {
            LabelSpecificationType vrlLabelSpecification = new LabelSpecificationType();
            LabelImageFormatType vrlLabelImageFormat = new LabelImageFormatType();

            vrlLabelImageFormat.Code = this.GetLabelImageFormat();
            vrlLabelSpecification.LabelImageFormat = vrlLabelImageFormat;
            
            return vrlLabelSpecification;
        }
        
        public Boolean PrintCod()
        {
            Boolean isSuccess = false;
            try
            {
                // The COD slip is the stored ups_label bytes written to disk; nothing is sent to a
                // printer here, and the method returns true once the file is written.
                if (this.vrcShipment.ups_label != null)
                {
                    // The file name is cod plus the waybill, with ups_labeltype as the extension,
                    // so waybill 123 and type pdf give UPS_CodPath\cod123.pdf.
                    File.WriteAllBytes(string.Format("{0}\\cod{1}.{2}", ShippingCommon.Cl_Common.ShippingParameters.UPS_CodPath, this.vrcShipment.sh_waybillnumber, this.vrcShipment.ups_labeltype), this.vrcShipment.ups_label);
                    AddEvent(String.Format("Pomyślnie pobrano druk pobrania dla przesyłki o numerze: {0}", this.vrcShipment.sh_waybillnumber), Resources.cnsOperationPrintCod, E_EventType.Message);
                    isSuccess = true;
                }
                else
                {
                    AddEvent(String.Format("Nie udało się pobrać druk pobrania dla przesyłki o numerze: {0}", vrcShipment.sh_waybillnumber), Resources.cnsOperationPrintCod, E_EventType.Error);                    
                }
            }
            catch (Exception ex)
            {
                AddEvent(ex.Message, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                isSuccess = false;
            }

            return isSuccess;
        }

        public Boolean OrderCourier()
        {
            AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationOrderCourier, E_EventType.Message);
            return false;
        }

        public void PrintDispatchConfirmation()
        {
            AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
        }

        /// <summary>
        /// Only an Accepted shipment can move to Sent. With messages on, the user must confirm, and
        /// answering no returns false with no event; with messages off, no question is asked.
        /// </summary>
        public Boolean Send()
        {
            Boolean isSuccess = false;

            if (vrcShipment.sh_status == (int)E_ShipmentStatus.Accepted)
            {
                if (!vrcShowMessages || Cl_Common.Messages.Question(string.Format("{0}: {1}", this.vrcShipment.sh_fullnumber, "Czy przesyłka została wysłana?"), E_WhitespaceCharacterType.None))
                {
                    vrcShipment.sh_status = (int)E_ShipmentStatus.Sent;
                    AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationSend, E_EventType.Message);
                    isSuccess = true;
                }
            }
            else
            {
                AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationSend, E_EventType.Error);
            }

            return isSuccess;
        }

        /// <summary>
        /// True for any status except Deleted.
        /// </summary>
        public Boolean CanDelete()
        {
            Boolean vrlCanDelete = false;
            if (vrcShipment.StatusEnum != E_ShipmentStatus.Deleted)
            {
                vrlCanDelete = true;
            }
            return vrlCanDelete;
        }

        public Boolean Delete()
        {
            Boolean vrlIsOperationSucceded = false;
            // InPreparation and NotificationError shipments are deleted locally with no service
            // call. Every other status first asks UPS to void the shipment.
            if (vrcShipment.StatusEnum == E_ShipmentStatus.InPreparation || vrcShipment.StatusEnum == E_ShipmentStatus.NotificationError)
            {
                vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                vrlIsOperationSucceded = true;
            }
            else
            {
                try
                {
                    VoidService vrlVoidService = this.GetVoidService();

                    VoidShipmentRequest vrlVoidShipmentRequest = new VoidShipmentRequest();

                    Cl_UPSWebService_Void.RequestType vrlRequestType = new Cl_UPSWebService_Void.RequestType();
                    String[] requestOption = { "1" };
                    vrlRequestType.RequestOption = requestOption;
                    vrlVoidShipmentRequest.Request = vrlRequestType;

                    VoidShipmentRequestVoidShipment vrlVoidShipment = new VoidShipmentRequestVoidShipment();
                    vrlVoidShipment.ShipmentIdentificationNumber = this.vrcShipment.sh_waybillnumber;
                    // The array is sized to the parcel count and filled in the collection's
                    // iteration order, including any parcel with an empty waybill number.
                    vrlVoidShipment.TrackingNumber = new string[vrcShipment.tb_cur_Parcel.Count];
                    int count = 0;
                    foreach (tb_cur_Parcel item in vrcShipment.tb_cur_Parcel)
                    {
                        vrlVoidShipment.TrackingNumber[count] = item.par_waybillnumber;
                        count++;
                    }
                    vrlVoidShipmentRequest.VoidShipment = vrlVoidShipment;

                    VoidShipmentResponse vrlResponse = vrlVoidService.ProcessVoid(vrlVoidShipmentRequest);

                    // Package results are logged only when the response carries a status. The
                    // shipment becomes Deleted only when the overall code equals
                    // vrsResponseSuccess, whatever the individual package results say.
                    if (vrlResponse != null && vrlResponse.Response != null && vrlResponse.Response.ResponseStatus != null)
                    {
                        foreach (PackageLevelResult item in vrlResponse.PackageLevelResult)
                        {
                            AddEvent(GetPackageDeleteMessage(item), Resources.cnsOperationDelete, E_EventType.Message);
                        }

                        if (vrlResponse.Response.ResponseStatus.Code == vrsResponseSuccess)
                        {
                            vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                            AddEvent(String.Format("Podsumowanie: {0}", Resources.cnsOperationSucceded), Resources.cnsOperationDelete, E_EventType.Message);
                            vrlIsOperationSucceded = true;
                        }
                    }
                }
                catch (SoapException ex)
                {
                    AddEvent(vrcHelper.GetSoapExceptionMessage(ex), Resources.cnsOperationDelete, E_EventType.Error);
                }
                catch (Exception ex)
                {
                    AddEvent(ex.Message, Resources.cnsOperationDelete, E_EventType.Error);
                }
                finally
                {
                    // The finally block runs after success, after failure and after a caught
                    // exception. If the shipment is still not Deleted and messages are on, the
                    // user may mark it Deleted anyway; with messages off a failed void just
                    // returns false.
                    if (vrcShipment.StatusEnum != E_ShipmentStatus.Deleted && vrcShowMessages)
                    {
                        if (Cl_Common.Messages.Question("Nie udało się usunąć przesyłki w systemie UPS. Czy mimo to oznaczyć przesyłkę jako usuniętą?", E_WhitespaceCharacterType.None))
                        {
                            vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                            AddEvent(String.Format("Podsumowanie: {0}", Resources.cnsOperationSucceded), Resources.cnsOperationDelete, E_EventType.Message);
                            vrlIsOperationSucceded = true;
                        }                 
                    }
                }
            }
            return vrlIsOperationSucceded;
        }

        /// <summary>
        /// Formats one package outcome. Code 1 gives the tracking number with a deleted note; any
        /// other code adds the package status description in parentheses.
        /// </summary>
        private string GetPackageDeleteMessage(PackageLevelResult vrlPackage)
        {
            if (vrlPackage.Status.Code == vrsResponseSuccess)
            {
                return String.Format("{0}: Paczka usunięta.", vrlPackage.TrackingNumber);
            }
            else
            {
                return String.Format("{0}: Paczka nie została usunięta ({1}).", vrlPackage.TrackingNumber, vrlPackage.Status.Description);
            }
        }

        /// <summary>
        /// Each event carries the shipment's full number and current status, so it shows any status
        /// change made before the call.
        /// </summary>
        private void AddEvent(string vrpMessage, String vrpOperation, E_EventType vrpType)
        {
            this.vrcEventManager.AddEvent(new ClE_Event()
            {
                EventType = vrpType,
                Message = vrpMessage,                
                ObjectName = vrcShipment.sh_fullnumber,
                Operation = vrpOperation,
                Courier = Resources.cnsUPS,
                ShipmentStatus = vrcShipment.sh_status
            });
        }
        
        /// <summary>
        /// Gets the void client from Cl_UPSServiceGetter, which is told whether the production
        /// environment is active and receives the whole shipment.
        /// </summary>
        private VoidService GetVoidService()
        {
            Cl_UPSServiceGetter vrlService = new Cl_UPSServiceGetter(Cl_Common.ShippingParameters.IsProductionEnviroment);
            return vrlService.GetShipVoidService(vrcShipment);
        }

        /// <summary>
        /// Builds the label recovery client from the account's decrypted additional parameter,
        /// login and decrypted password.
        /// </summary>
        private Cl_UPSWebReference_LBR.LBRecovery GetShipLBRService(tb_cur_Shipment vrpShipment)
        {
            Cl_UPSServiceGetter vrlService = new Cl_UPSServiceGetter(Cl_Common.ShippingParameters.IsProductionEnviroment);
            return vrlService.GetShipLBRService(vrpShipment.Account.DecryptedAdditionalParam1, vrpShipment.Account.Login, vrpShipment.Account.DecryptedPassword);
        }
    }
}
