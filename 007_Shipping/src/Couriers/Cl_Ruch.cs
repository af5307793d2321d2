/*
 * Courier adapter for Ruch shipments. Each service operation opens a WebServicePwR client with the
 * login and password held in fields, calls one service method, reads its Err code as E_ErrorRuch,
 * and records the outcome through AddEvent into the base class's event manager. The constructors
 * chain so that the default Ruch account from the database is always loaded first. When a shipment
 * is supplied, that account is then replaced by the shipment's own account. Send and Delete change
 * the status only on the shipment object held in memory. CheckStatus, PrintCod and OrderCourier
 * only log an error event and return false.
 */
using Shipping.Cl_RuchWebService;
using Shipping.Context;
using Shipping.DAL;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.Ruch;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using elmeTia.Utilities;
using ShippingCommon;
using Shipping.Print;
using Shipping.Print.DispatchConfirmation;
using static ShippingCommon.Cl_Common;
using Shipping.Utilities.Ruch.Enum;
using ShippingCommon.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.Couriers
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_Ruch : Cl_BaseCourier, Shipping.Interface.I_Courier
    {  
        /// <summary>
        /// Null after the parameterless constructor, or when the supplied shipment is not a
        /// tb_cur_ShipmentRuch. For that reason AddEvent checks it for null.
        /// </summary>
        private tb_cur_ShipmentRuch vrcShipment;
        /// <summary>
        /// Shipments whose waybill numbers go into one protocol request. Only the three-argument
        /// constructor sets it, and PrintDispatchConfirmation does nothing while it is null.
        /// </summary>
        private IEnumerable<tb_cur_Shipment> vrcSelectedShipmentList;
        private Cl_PrintManager vrcPrintManager;
        /// <summary>
        /// Credentials passed to every web service call. They belong to the default account or,
        /// when a shipment is given, to that shipment's account.
        /// </summary>
        private string vrcPassword;
        private string vrcLogin;

        public Cl_Ruch() : base()
        {
            // Finds the Ruch account flagged IsDefault. First throws when no account has that
            // flag, so building any instance needs one.
            I_ShippingDAO shippingDAO = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);

            var courierBase = shippingDAO.Query.CourierAccountQueryService.CourierAccountListLoad((int)ECourierType.Ruch)
                .First(x => x.IsDefault);

            // The list entry is loaded again by Id to get the full account, including its
            // decrypted password.
            var account = shippingDAO.Query.CourierAccountQueryService.CourierAccountGet(courierBase.Id);

            vrcLogin = account.Login;
            vrcPassword = account.DecryptedPassword;

            vrcPrintManager = new Cl_PrintManager();
        }

        /// <summary>
        /// Runs through the two-argument constructor, and so through the parameterless one, and
        /// then stores the selection used for dispatch protocols.
        /// </summary>
        public Cl_Ruch(tb_cur_Shipment vrpShipment, bool vrpShowMessage, IEnumerable<tb_cur_Shipment> vrpSelectedShipmetList) : this(vrpShipment as tb_cur_ShipmentRuch, vrpShowMessage)
        {
            this.vrcSelectedShipmentList = vrpSelectedShipmetList;
            this.vrcLogin = vrpShipment.Account.Login;
            this.vrcPassword = vrpShipment.Account.DecryptedPassword;
            
        }

        /// <summary>
        /// Runs the parameterless constructor first and then overwrites its default-account
        /// credentials with the shipment's account. The Account is read from vrpShipment itself,
        /// even when the cast to tb_cur_ShipmentRuch gives null.
        /// </summary>
        public Cl_Ruch(tb_cur_Shipment vrpShipment, bool vrpShowMessage) : this()
        {          
            this.vrcShowMessages = vrpShowMessage;
            this.vrcShipment = vrpShipment as tb_cur_ShipmentRuch;
            this.vrcLogin = vrpShipment.Account.Login;
            this.vrcPassword = vrpShipment.Account.DecryptedPassword;
        }
        
        /// <summary>
        /// Logs an error event and reports false; no status query is sent.
        /// </summary>
        public Boolean CheckStatus()
        {
            this.AddEvent(Resources.cnsStatusChanged, Resources.cnsOperationPrintCod, E_EventType.Error);

            return false;
        }
        
        /// <summary>
        /// Fetches the label for the shipment's waybill through LabelPrintDuplicate. When Err is 0
        /// the label is written as &lt;waybill&gt;.pdf under RuchLabelPath, so waybill 123 becomes
        /// RuchLabelPath\123.pdf, replacing any earlier file of that name. Printing follows only
        /// when automatic label printing is on for the courier type or the call came from the API.
        /// </summary>
        public Boolean DownloadLabels(int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            using (var ws = new WebServicePwR())
            {                
                var labelPwR = ws.LabelPrintDuplicate(vrcLogin, vrcPassword, vrcShipment.sh_waybillnumber);

                if (Convert.ToInt32(labelPwR.Err) == 0)
                {
                    var path = string.Format("{0}\\{1}.pdf", Cl_Common.ShippingParameters.RuchLabelPath, vrcShipment.sh_waybillnumber);
                    File.WriteAllBytes(path, labelPwR.Label);
                    AddEvent(Resources.cnsLabelDownloaded, Resources.cnsOperationDownloadLabel, E_EventType.Message);

                    if (Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI)
                    {
                        vrcPrintManager.PrintLabel(path, vrpQuantity, ECourierType.Ruch, vrpPrinterName);
                    }
                }
                else
                {
                    // A nonzero code is mapped to E_ErrorRuch, and its Desc attribute becomes the
                    // logged message; no file is written.
                    var err = (E_ErrorRuch)Convert.ToInt32(labelPwR.Err);
                    AddEvent(err.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), Resources.cnsOperationDownloadLabel, E_EventType.Error);
                }

                // True when the label was downloaded and written; the logged events tell the rest.
                return Convert.ToInt32(labelPwR.Err) == 0;
            }            
        }

        public Boolean PrintCod()
        {
            AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationPrintCod, E_EventType.Error);
            return false;
        }

        public Boolean OrderCourier()
        {
            AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationOrderCourier, E_EventType.Error);
            return false;
        }

        /// <summary>
        /// Requests one protocol for all selected waybills. Each waybill number must parse as an
        /// unsigned 64-bit integer, or Convert.ToUInt64 throws before the call. The PDF bytes come
        /// back through the out parameter, and the returned result table is read as XML.
        /// </summary>
        public void PrintDispatchConfirmation()
        {
            if (vrcSelectedShipmentList != null)
            {
                using (var ws = new WebServicePwR())
                {
                    var waybills = vrcSelectedShipmentList.Select(x => Convert.ToUInt64(x.sh_waybillnumber)).ToArray();
                    byte[] dispatch;

                    var dtsList = ws.GenerateProtocol(vrcLogin, vrcPassword, waybills, out dispatch);

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(dtsList.GetXml());

                    // Each Err element is paired by index with a ProtocolCode element. For every
                    // entry with NoError, the same dispatch bytes are saved under that entry's
                    // code and printed, so two successful entries give two files with identical
                    // content. With no Err elements, nothing is logged.
                    int count = doc.GetElementsByTagName("Err").Count;

                    if (count > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            var err = (E_ErrorRuch)Convert.ToInt32(doc.GetElementsByTagName("Err").Item(i).InnerText);

                            if (err == E_ErrorRuch.NoError)
                            {
                                // When no ProtocolCode exists at this index, the file is named
                                // with the fixed text brak_nazwy instead.
                                var protocoName = doc.GetElementsByTagName("ProtocolCode").Item(i) != null ? doc.GetElementsByTagName("ProtocolCode").Item(i).InnerText : "brak_nazwy";
                                var path = string.Format("{0}\\{1}.pdf", Cl_Common.ShippingParameters.RuchProtocolPath, protocoName);
                                File.WriteAllBytes(path, dispatch);

                                AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Message);

                                // The private overload sends the saved file to the dispatch
                                // confirmation printer for one copy.
                                this.PrintDispatchConfirmation(path);
                            }
                            else
                            {
                                AddEvent(err.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc),
                                    Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only an Accepted shipment can move to Sent. With messages on, the user must confirm the
        /// dispatch, and answering no returns false with no event logged. With messages off, the
        /// change is made without asking.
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
        /// Any status except Deleted allows deletion.
        /// </summary>
        public Boolean CanDelete()
        {
            return !(vrcShipment.sh_status == (int)E_ShipmentStatus.Deleted);
        }

        /// <summary>
        /// InPreparation and NotificationError shipments are marked Deleted locally, with no
        /// service call. Notification and Accepted shipments are first cancelled through
        /// PutCustomerPackCanceled, and only NoError in the first Err element marks them Deleted.
        /// </summary>
        public Boolean Delete()
        {
            Boolean isSuccess = false;

            if (vrcShipment.sh_status == (int)E_ShipmentStatus.NotificationError || vrcShipment.sh_status == (int)E_ShipmentStatus.InPreparation)
            {
                vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                isSuccess = true;

            }
            else if (vrcShipment.sh_status == (int)E_ShipmentStatus.Notification || vrcShipment.sh_status == (int)E_ShipmentStatus.Accepted)
            {
                using (var ws = new WebServicePwR())
                {
                    var putCustomerPackCanceled = ws.PutCustomerPackCanceled(vrcShipment.sh_waybillnumber, vrcLogin, vrcPassword);
                    var doc = new XmlDocument();
                    doc.LoadXml(putCustomerPackCanceled.GetXml());

                    if (doc.GetElementsByTagName("Err").Count > 0)
                    {
                        var err = (E_ErrorRuch)Convert.ToInt32(doc.GetElementsByTagName("Err").Item(0).InnerText);

                        if (err == E_ErrorRuch.NoError)
                        {
                            vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                            AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                            isSuccess = true;
                        }
                        else
                        {
                            // If the service refuses and the user confirms, the shipment is still
                            // marked Deleted. Otherwise the error is logged and the method returns
                            // at once, so the later prompt is not shown a second time.
                            if (vrcShowMessages && Cl_Common.Messages.Question(string.Format("Przesyłki nie można usunąć w systemie {0}. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?", this.vrcShipment.CourierType.ToString()), E_WhitespaceCharacterType.None))
                            {
                                vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                                AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                                isSuccess = true;
                            }
                            else
                            {
                                AddEvent(err.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), Resources.cnsOperationDelete, E_EventType.Error);
                                return false;
                            }
                        }
                    }
                }
            }

            // Reached without success for any other status, or when the cancel response had no Err
            // element. With messages on, the user may still mark the shipment Deleted; with
            // messages off, the method returns false with no event.
            if (!isSuccess)
            {
                if (vrcShowMessages)
                {
                    if (Cl_Common.Messages.Question(string.Format("Przesyłki nie można usunąć w systemie {0}. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?", this.vrcShipment.CourierType.ToString()), E_WhitespaceCharacterType.None))
                    {
                        this.vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                        isSuccess = true;
                        this.AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                    }
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// Loads every Ruch pickup point through GiveMeAllRUCHWithFilled and maps each one to a
        /// ReceivingPointRuch.
        /// </summary>
        public List<Context.ReceivingPointRuch> GetAllRuchLocation()
        {
            List<Context.ReceivingPointRuch> list = new List<Context.ReceivingPointRuch>();
            using (var ws = new WebServicePwR())
            {
                var locationResponse = ws.GiveMeAllRUCHWithFilled(vrcLogin, vrcPassword);
                // A nonzero Err only shows a warning; processing continues with whatever Data the
                // service returned, none giving an empty list.
                if (locationResponse.Err != 0)
                    Cl_Common.Messages.Message("Wystąpił błąd" + locationResponse.ErrDes, System.Windows.Forms.MessageBoxIcon.Warning);

                var locationList = (locationResponse.Data ?? new PointPwR[0]).ToList();
                if (locationList.Count > 0)
                {
                    foreach(var x in locationList)
                    {
                        // Address joins street and building number with one space, so Main and 5
                        // give "Main 5". PSD is stored in its string form.
                        list.Add(new Context.ReceivingPointRuch
                        {
                            DestinationCode = x.DestinationCode,
                            City = x.City,
                            Address = x.StreetName + " " + x.BuildingNumber,
                            Province = x.Province,
                            Latitude = x.Latitude,
                            Longitude = x.Longitude,
                            LocationDescription = x.Location,
                            OpeningHours = x.OpeningHours,
                            PSDNumber = x.PSD.ToString(),
                            PointType = x.PointType,
                            COD = x.CashOnDelivery,
                            Available = x.Available
                        });
                    }
                }

            }
            return list;
        }


        private void PrintDispatchConfirmation(string vrpFilePath)
        {
            var printer = new Cl_DispatchConfirmationPrinter();
            printer.PrintDispatchConfirmation(vrpFilePath, 1);
        }

        /// <summary>
        /// Only ReceivedByCustomer and Received change the shipment, and both set it to Delivered;
        /// any other Ruch status leaves sh_status as it is.
        /// </summary>
        private void SetShipmentStatus(E_ShipmentStatusRuch vrpShipmentStatusRuch)
        {
            if (vrpShipmentStatusRuch == E_ShipmentStatusRuch.ReceivedByCustomer || vrpShipmentStatusRuch == E_ShipmentStatusRuch.Received)
            {
                vrcShipment.sh_status = (int)E_ShipmentStatus.Delivered;
            }
        }

        /// <summary>
        /// Saves document shipment information for the current shipment. Any exception becomes an
        /// error event under the notification operation instead of propagating.
        /// </summary>
        private void SetDocumentData()
        {
            try
            {
                Cl_DocumentShipmentInformation documentShipmentInformation = new Cl_DocumentShipmentInformation(vrcShipment);
                documentShipmentInformation.SaveDocumentShipmentInformation();
            }
            catch (Exception ex)
            {
                AddEvent(ex.Message, Resources.cnsOperationNotification, E_EventType.Error);
            }
        }

        /// <summary>
        /// Builds an event for the base class's event manager. The shipment may be null here, so
        /// the object name falls back to an empty string and the status to 0.
        /// </summary>
        private void AddEvent(string vrpMessage, String vrpOperation, E_EventType vrpType)
        {
            vrcEventManager.AddEvent(new ClE_Event()
            {
                EventType = vrpType,
                Message = vrpMessage,
                ObjectName = vrcShipment != null? vrcShipment.sh_fullnumber : String.Empty,
                Operation = vrpOperation,
                Courier = Resources.cnsRuch,
                ShipmentStatus = vrcShipment != null ? vrcShipment.sh_status : 0
            });
        }
    }

}
