/*
 * Runs courier operations over a list of shipment ids and reports the results for each shipment
 * through an event viewer. Cl_ShipmentNavireo holds the ids. Each of its public actions hands a
 * private batch method to a Cl_ShippingLoader together with an operation caption. The batch method
 * loads every shipment with GetBaseShipment, wraps it in a new Cl_ShipmentOperations and calls the
 * matching operation. Cl_ShipmentOperations checks the courier licence for the shipment's subtype,
 * builds a courier manager from CourierType, delegates the work to it and saves the shared model
 * after successful steps. The events from each shipment, plus one error event for each exception
 * caught, are merged into one Cl_EventManager that is shown at the end.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;

namespace Shipping.Business
{
    /// <summary>
    /// Keeps one id list for its whole lifetime, so every action repeats over the same shipments.
    /// The ids are resolved to shipment entities again on each pass rather than cached.
    /// </summary>
    public class Cl_ShipmentNavireo
    {
        /// <summary>
        /// Stored as given and enumerated once per action, so a lazily evaluated sequence is
        /// evaluated again on every pass.
        /// </summary>
        private IEnumerable<int> vrcShipmentIdList;
        /// <summary>
        /// Source of shipment entities through GetBaseShipment. It is created once per instance and
        /// shared by all actions.
        /// </summary>
        private ClM_Shipments vrcShipments;
        /// <summary>
        /// Replaced by each public action just before Execute, so only the most recent loader is
        /// kept.
        /// </summary>
        private Utilities.Cl_ShippingLoader vrcLoader;
        /// <summary>
        /// Turns a shipment's sh_couriertype into the courier name written on error events from the
        /// batch loops.
        /// </summary>
        private Couriers.Name.Interface.I_CourierNameGetter vrcCourierNameGetter;

        /// <summary>
        /// Chains to the private constructor first, so the helpers exist before the id list is
        /// stored.
        /// </summary>
        public Cl_ShipmentNavireo(IEnumerable<int> vrpShipmentIdList)
            :this()
        {
            this.vrcShipmentIdList = vrpShipmentIdList;
        }

        /// <summary>
        /// Private, so an instance can only be made with an id list.
        /// </summary>
        private Cl_ShipmentNavireo()
        {
            this.vrcShipments = new ClM_Shipments();
            this.vrcCourierNameGetter = new Couriers.Name.Cl_CourierNameGetter();
        }

        /// <summary>
        /// Opens one modal editor for each shipment in turn. The next dialog appears only after the
        /// previous one closes, and the bool returned by Cl_ShipmentOperations.Show is not used
        /// here.
        /// </summary>
        public void Show(Shipping.Utilities.E_ParcelCreator vrpCreator = Shipping.Utilities.E_ParcelCreator.Advanced)
        {
            foreach (int shipmentId in vrcShipmentIdList)
            {
                Context.tb_cur_Shipment vrlShipment = vrcShipments.GetBaseShipment(shipmentId);
                Cl_ShipmentOperations vrlOperation = new Cl_ShipmentOperations(vrlShipment);

                vrlOperation.Show(vrpCreator);
            }
        }

        public void Notification()
        {
            // The loader gets the shared message service, the callback and the active DevExpress
            // skin name. The lambda ignores its argument. Execute receives the same caption that
            // this operation writes on its error events.
            vrcLoader = new Utilities.Cl_ShippingLoader(ShippingCommon.Cl_Common.Messages,
                (l) =>
                {
                    this.NotificationMethod();
                }, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);

            vrcLoader.Execute(Properties.Resources.cnsOperationNotification);
        }

        public void OrderCourier()
        {
            // Same loader pattern as Notification, running OrderCourierMethod under the
            // order-courier caption.
            vrcLoader = new Utilities.Cl_ShippingLoader(ShippingCommon.Cl_Common.Messages,
                (l) =>
                {
                    this.OrderCourierMethod();
                }, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);

            vrcLoader.Execute(Properties.Resources.cnsOperationOrderCourier);
        }

        public void Send()
        {
            // Same loader pattern, running SendMethod under the send caption.
            vrcLoader = new Utilities.Cl_ShippingLoader(ShippingCommon.Cl_Common.Messages,
                (l) =>
                {
                    this.SendMethod();
                }, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);

            vrcLoader.Execute(Properties.Resources.cnsOperationSend);
        }

        public void CheckStatus()
        {
            // Same loader pattern, running CheckStatusMethod under the check-status caption.
            vrcLoader = new Utilities.Cl_ShippingLoader(ShippingCommon.Cl_Common.Messages,
                (l) =>
                {
                    this.CheckStatusMethod();
                }, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);

            vrcLoader.Execute(Properties.Resources.cnsOperationCheckStatus);
        }

        public void DownloadLabels()
        {
            // Same loader pattern, running DownloadLabelsMethod under the download-label caption.
            vrcLoader = new Utilities.Cl_ShippingLoader(ShippingCommon.Cl_Common.Messages,
                (l) =>
                {
                    this.DownloadLabelsMethod();
                }, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);

            vrcLoader.Execute(Properties.Resources.cnsOperationDownloadLabel);
        }

        public void DeleteShipment()
        {
            // Same loader pattern. The confirmation questions are asked inside
            // DeleteShipmentMethod, after Execute has been called.
            vrcLoader = new Utilities.Cl_ShippingLoader(ShippingCommon.Cl_Common.Messages,
                (l) =>
                {
                    this.DeleteShipmentMethod();
                }, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);

            vrcLoader.Execute(Properties.Resources.cnsOperationDelete);
        }

        public void DownloadDispatchConfirmation()
        {
            // Same loader pattern, running DownloadDispatchConfirmationMethod under the
            // dispatch-confirmation caption.
            vrcLoader = new Utilities.Cl_ShippingLoader(ShippingCommon.Cl_Common.Messages,
                (l) =>
                {
                    this.DownloadDispatchConfirmationMethod();
                }, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);

            vrcLoader.Execute(Properties.Resources.cnsOperationPrintDispatchConfirmation);
        }

        private void CheckStatusMethod()
        {
            Utilities.EventViewer.Cl_EventManager vrlEventManager = new Utilities.EventViewer.Cl_EventManager();

            // A failing shipment does not stop the loop. The catch turns its exception into one
            // error event and the loop moves on to the next id.
            foreach (int shipmentId in vrcShipmentIdList)
            {
                // Loaded before the try, so an exception from GetBaseShipment is not turned into
                // an event and leaves the method.
                Context.tb_cur_Shipment vrlCurrentShipment = vrcShipments.GetBaseShipment(shipmentId);

                try
                {
                    Cl_ShipmentOperations vrlOperation = new Cl_ShipmentOperations(vrlCurrentShipment);
                    // Each shipment gets its own Cl_ShipmentOperations with messages enabled
                    // through the one-argument constructor. The events it returns are copied into
                    // the batch manager.
                    Utilities.EventViewer.Cl_EventManager vrlOperationResult = vrlOperation.CheckStatus();

                    vrlEventManager.AddEvents(vrlOperationResult.GetEventList());
                }
                catch (Exception ex)
                {
                    // Exceptions caught here include the licence error thrown by CheckLicense. The
                    // event records the shipment's number, courier name and status as they are
                    // when the exception is caught.
                    vrlEventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                    {
                        Courier = vrcCourierNameGetter.GetCourierName(vrlCurrentShipment.sh_couriertype),
                        EventType = Utilities.EventViewer.E_EventType.Error,
                        Message = ex.Message,
                        ObjectName = vrlCurrentShipment.sh_fullnumber,
                        Operation = Properties.Resources.cnsOperationCheckStatus,
                        ShipmentStatus = vrlCurrentShipment.sh_status
                    });
                }
            }

            // Show is called directly here, while every other batch method in this class calls
            // ShowIfHasErrors.
            vrlEventManager.Show();
        }

        private void DownloadLabelsMethod()
        {
            Utilities.EventViewer.Cl_EventManager vrlEventManager = new Utilities.EventViewer.Cl_EventManager();

            foreach (int shipmentId in vrcShipmentIdList)
            {
                Context.tb_cur_Shipment vrlCurrentShipment = vrcShipments.GetBaseShipment(shipmentId);

                try
                {
                    Cl_ShipmentOperations vrlOperation = new Cl_ShipmentOperations(vrlCurrentShipment);
                    // Failures inside the courier manager come back as events. Only exceptions
                    // reach the catch below.
                    Utilities.EventViewer.Cl_EventManager vrlOperationResult = vrlOperation.DownloadLabels();

                    vrlEventManager.AddEvents(vrlOperationResult.GetEventList());
                }
                catch (Exception ex)
                {
                    vrlEventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                    {
                        Courier = vrcCourierNameGetter.GetCourierName(vrlCurrentShipment.sh_couriertype),
                        EventType = Utilities.EventViewer.E_EventType.Error,
                        Message = ex.Message,
                        ObjectName = vrlCurrentShipment.sh_fullnumber,
                        Operation = Properties.Resources.cnsOperationDownloadLabel,
                        ShipmentStatus = vrlCurrentShipment.sh_status
                    });
                }
            }

            vrlEventManager.ShowIfHasErrors();
        }

        private void DeleteShipmentMethod()
        {
            // Goes on only when Question returns true for the selection prompt and false for the
            // notification prompt. Any other pair of answers returns without loading a shipment or
            // showing anything.
            if (ShippingCommon.Cl_Common.Messages.Question(Shipping.Properties.Resources.cnsQuestionDeleteShipmentSelection))
            {
                if (!ShippingCommon.Cl_Common.Messages.Question(Shipping.Properties.Resources.cnsQuestionDeleteNotificationShipment))
                {
                    Utilities.EventViewer.Cl_EventManager vrlEventManager = new Utilities.EventViewer.Cl_EventManager();

                    foreach (int shipmentId in vrcShipmentIdList)
                    {
                        Context.tb_cur_Shipment vrlCurrentShipment = vrcShipments.GetBaseShipment(shipmentId);

                        try
                        {
                            Cl_ShipmentOperations vrlOperation = new Cl_ShipmentOperations(vrlCurrentShipment);
                            // The operation checks CanDelete itself and reports a refused delete
                            // as an event rather than by throwing.
                            Utilities.EventViewer.Cl_EventManager vrlOperationResult = vrlOperation.DeleteShipment();

                            vrlEventManager.AddEvents(vrlOperationResult.GetEventList());
                        }
                        catch (Exception ex)
                        {
                            vrlEventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                            {
                                Courier = vrcCourierNameGetter.GetCourierName(vrlCurrentShipment.sh_couriertype),
                                EventType = Utilities.EventViewer.E_EventType.Error,
                                Message = ex.Message,
                                ObjectName = vrlCurrentShipment.sh_fullnumber,
                                Operation = Properties.Resources.cnsOperationDelete,
                                ShipmentStatus = vrlCurrentShipment.sh_status
                            });
                        }
                    }

                    vrlEventManager.ShowIfHasErrors();
                }
            }
        }

        private void NotificationMethod()
        {
            Utilities.EventViewer.Cl_EventManager vrlEventManager = new Utilities.EventViewer.Cl_EventManager();

            foreach (int shipmentId in vrcShipmentIdList)
            {
                Context.tb_cur_Shipment vrlCurrentShipment = vrcShipments.GetBaseShipment(shipmentId);

                try
                {
                    Cl_ShipmentOperations vrlOperation = new Cl_ShipmentOperations(vrlCurrentShipment);
                    // Called with default arguments, so the reference number is empty.
                    Utilities.EventViewer.Cl_EventManager vrlOperationResult = vrlOperation.Notification();

                    vrlEventManager.AddEvents(vrlOperationResult.GetEventList());
                }
                catch (Exception ex)
                {
                    vrlEventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                    {
                        Courier = vrcCourierNameGetter.GetCourierName(vrlCurrentShipment.sh_couriertype),
                        EventType = Utilities.EventViewer.E_EventType.Error,
                        Message = ex.Message,
                        ObjectName = vrlCurrentShipment.sh_fullnumber,
                        Operation = Properties.Resources.cnsOperationNotification,
                        ShipmentStatus = vrlCurrentShipment.sh_status
                    });
                }
            }

            vrlEventManager.ShowIfHasErrors();
        }

        private void OrderCourierMethod()
        {
            Utilities.EventViewer.Cl_EventManager vrlEventManager = new Utilities.EventViewer.Cl_EventManager();

            foreach (int shipmentId in vrcShipmentIdList)
            {
                Context.tb_cur_Shipment vrlCurrentShipment = vrcShipments.GetBaseShipment(shipmentId);

                try
                {
                    Cl_ShipmentOperations vrlOperation = new Cl_ShipmentOperations(vrlCurrentShipment);
                    // Passes false, so the waybill goes to BaseLinker only when the global
                    // parameter asks for it.
                    Utilities.EventViewer.Cl_EventManager vrlOperationResult = vrlOperation.OrderCourier(false);

                    vrlEventManager.AddEvents(vrlOperationResult.GetEventList());
                }
                catch (Exception ex)
                {
                    vrlEventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                    {
                        Courier = vrcCourierNameGetter.GetCourierName(vrlCurrentShipment.sh_couriertype),
                        EventType = Utilities.EventViewer.E_EventType.Error,
                        Message = ex.Message,
                        ObjectName = vrlCurrentShipment.sh_fullnumber,
                        Operation = Properties.Resources.cnsOperationOrderCourier,
                        ShipmentStatus = vrlCurrentShipment.sh_status
                    });
                }
            }

            vrlEventManager.ShowIfHasErrors();
        }

        private void SendMethod()
        {
            Utilities.EventViewer.Cl_EventManager vrlEventManager = new Utilities.EventViewer.Cl_EventManager();

            foreach (int shipmentId in vrcShipmentIdList)
            {
                Context.tb_cur_Shipment vrlCurrentShipment = vrcShipments.GetBaseShipment(shipmentId);

                try
                {
                    Cl_ShipmentOperations vrlOperation = new Cl_ShipmentOperations(vrlCurrentShipment);
                    // The model is saved only when the courier reports success. Events are
                    // returned either way.
                    Utilities.EventViewer.Cl_EventManager vrlOperationResult = vrlOperation.Send();

                    vrlEventManager.AddEvents(vrlOperationResult.GetEventList());
                }
                catch (Exception ex)
                {
                    vrlEventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                    {
                        Courier = vrcCourierNameGetter.GetCourierName(vrlCurrentShipment.sh_couriertype),
                        EventType = Utilities.EventViewer.E_EventType.Error,
                        Message = ex.Message,
                        ObjectName = vrlCurrentShipment.sh_fullnumber,
                        Operation = Properties.Resources.cnsOperationSend,
                        ShipmentStatus = vrlCurrentShipment.sh_status
                    });
                }
            }

            vrlEventManager.ShowIfHasErrors();
        }

        private void DownloadDispatchConfirmationMethod()
        {
            Utilities.EventViewer.Cl_EventManager vrlEventManager = new Utilities.EventViewer.Cl_EventManager();

            foreach (int shipmentId in vrcShipmentIdList)
            {
                Context.tb_cur_Shipment vrlCurrentShipment = vrcShipments.GetBaseShipment(shipmentId);

                try
                {
                    Cl_ShipmentOperations vrlOperation = new Cl_ShipmentOperations(vrlCurrentShipment);
                    // The selection argument is a one-element list holding the same shipment, so
                    // each dispatch confirmation is requested per shipment. That list is used only
                    // for GLS and DPD couriers.
                    Utilities.EventViewer.Cl_EventManager vrlOperationResult = vrlOperation.DownloadDispatchConfirmation(new List<Context.tb_cur_Shipment>() { vrlCurrentShipment });

                    vrlEventManager.AddEvents(vrlOperationResult.GetEventList());
                }
                catch (Exception ex)
                {
                    vrlEventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                    {
                        Courier = vrcCourierNameGetter.GetCourierName(vrlCurrentShipment.sh_couriertype),
                        EventType = Utilities.EventViewer.E_EventType.Error,
                        Message = ex.Message,
                        ObjectName = vrlCurrentShipment.sh_fullnumber,
                        Operation = Properties.Resources.cnsOperationPrintDispatchConfirmation,
                        ShipmentStatus = vrlCurrentShipment.sh_status
                    });
                }
            }

            vrlEventManager.ShowIfHasErrors();
        }
    }

    /// <summary>
    /// Operations on one shipment. Most public operations build a fresh courier manager and return
    /// that manager's EventManager, so callers collect events. Licence failures are the exception:
    /// they are thrown.
    /// </summary>
    internal class Cl_ShipmentOperations
    {
        /// <summary>
        /// Passed to every courier manager. Changes to it are persisted through
        /// Model.Cl_Model.Instance.SaveChanges.
        /// </summary>
        private Context.tb_cur_Shipment vrcShipment;
        /// <summary>
        /// Null until it is set by SelectedShipments, or by PrintCod or
        /// DownloadDispatchConfirmation for GLS and DPD. Whatever value it holds is forwarded to
        /// each courier manager created afterwards.
        /// </summary>
        private IEnumerable<Context.tb_cur_Shipment> vrcSelectedShipments;
        /// <summary>
        /// Fixed at construction and forwarded to each courier manager. The one-argument
        /// constructor sets it to true.
        /// </summary>
        private readonly bool vrcShowMessages;

        private Couriers.Name.Interface.I_CourierNameGetter vrcCourierNameGetter;
        /// <summary>
        /// Used only by OrderCourier to send waybill data.
        /// </summary>
        private readonly BaseLinker.Interface.IBaseLinkerOperations vrcBaseLinkerOperations;

        /// <summary>
        /// Creates the helpers shared by all operations. It is private so that a shipment is always
        /// supplied.
        /// </summary>
        private Cl_ShipmentOperations()
        {
            vrcCourierNameGetter = new Couriers.Name.Cl_CourierNameGetter();
            vrcBaseLinkerOperations = new BaseLinker.BaseLinkerOperations();
        }

        public Cl_ShipmentOperations(Context.tb_cur_Shipment vrpShipment, bool vrpShowMessages)
            : this()
        {
            this.vrcShowMessages = vrpShowMessages;
            this.vrcShipment = vrpShipment;
        }

        public Cl_ShipmentOperations(Context.tb_cur_Shipment vrpShipment)
            :this(vrpShipment, true)
        {
            
        }

        /// <summary>
        /// Returns true only when the dialog closes with DialogResult.OK. The using block disposes
        /// the form whatever the result.
        /// </summary>
        public bool Show(Utilities.E_ParcelCreator vrpCreator = Utilities.E_ParcelCreator.Advanced)
        {
            bool vrlDialogResult = false;

            using (View.Frm_Shipment vrlShipment = new View.Frm_Shipment(vrcShipment, vrpCreator, true))
            {
                if (vrlShipment.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    vrlDialogResult = true;
                }
            }

            return vrlDialogResult;
        }

        /// <summary>
        /// Does nothing and returns an empty event list unless the status is InPreparation or
        /// NotificationError. The licence is still checked first, so a missing licence throws even
        /// for other statuses.
        /// </summary>
        public Utilities.EventViewer.Cl_EventManager Notification(string vrpReferenceNumber = "", bool vrpNotificationByMobileDevice = false)
        {
            CheckLicense();

            Utilities.EventViewer.Cl_EventManager vrlEventManager = new Utilities.EventViewer.Cl_EventManager();

            if (vrcShipment.sh_status == (int)Utilities.E_ShipmentStatus.InPreparation || vrcShipment.sh_status == (int)Utilities.E_ShipmentStatus.NotificationError)
            {
                // The bulk manager receives a one-element list, so the notification runs for this
                // shipment alone.
                CourierOperation.Cl_CourierBulkOperationsManager vrlManager = new CourierOperation.Cl_CourierBulkOperationsManager(new CourierOperation.Operation.GroupedShipment.Cl_GroupedShipmentCreator());

                vrlManager.Notification(new List<Context.tb_cur_Shipment> { vrcShipment }, vrpReferenceNumber);
                // Copies the bulk manager's events into the returned manager.
                vrlEventManager.AddEvents(vrlManager.GetEventManager().GetEventList());

                return vrlEventManager;
            }

            return vrlEventManager;
        }

        public Utilities.EventViewer.Cl_EventManager CheckStatus()
        {
            // The licence is checked before any courier manager exists, so an unlicensed shipment
            // throws before any courier call is made.
            CheckLicense();

            Utilities.EventViewer.Cl_EventManager vrlEventManager = new Utilities.EventViewer.Cl_EventManager();
            Interface.I_Courier vrlCourier = CreateCourierManager();
            // Captured before the courier can change sh_status.
            int vrlOldStatus = vrcShipment.sh_status;

            // When CheckStatus returns true, the model is saved first. The tracking address and
            // the document flag are then updated, and each of those two steps reports its own
            // failure as an event instead of throwing.
            if (vrlCourier.CheckStatus())
            {
                Model.Cl_Model.Instance.SaveChanges();

                SaveTrackingInformation(vrlCourier, vrlOldStatus);

                SetFlagOnDocument(vrlCourier);
            }

            return vrlCourier.EventManager;
        }

        public Utilities.EventViewer.Cl_EventManager OrderCourier(bool vrpSendWybillNumberToBaseLinker = false)
        {
            CheckLicense();

            Interface.I_Courier vrlCourier = CreateCourierManager();

            if (vrlCourier.OrderCourier())
            {
                // Saved before the BaseLinker call, so the order result is already stored if that
                // call throws.
                Model.Cl_Model.Instance.SaveChanges();
                // The waybill is sent to BaseLinker after the save when the global parameter or the
                // argument asks for it (BaseLinkerOperations skips shipments of no BaseLinker order).
                // The async call is run synchronously on the caller's thread.
                if (ShippingCommon.Cl_Common.ShippingParameters.SendShipmentNumberAfterNotificationToBaseLinker || vrpSendWybillNumberToBaseLinker)
                    Utilities.Async.AsyncHelper.RunSync(async () => await vrcBaseLinkerOperations.SendShipmentDataToBaseLinker(vrcShipment, vrlCourier.EventManager));
            }

            return vrlCourier.EventManager;
        }

        public Utilities.EventViewer.Cl_EventManager DownloadLabels(string vrpPrinterName = "", bool initializedByAPI = false)
        {
            Interface.I_Courier vrlCourier = CreateCourierManager();

            // Passes the printer name through unchanged. It is empty by default.
            vrlCourier.DownloadLabels(1, vrpPrinterName, false);

            return vrlCourier.EventManager;
        }

        public Utilities.EventViewer.Cl_EventManager PrintCod(IEnumerable<Context.tb_cur_Shipment> vrlSelectedShipments)
        {
            // For GLS and DPD the given list replaces the selection before the courier manager is
            // created. For other couriers the argument is ignored and the earlier value is used,
            // which may be null.
            if (IsRewriteSelectedShipments())
                vrcSelectedShipments = vrlSelectedShipments;

            CheckLicense();

            Interface.I_Courier vrlCourier = CreateCourierManager();

            vrlCourier.PrintCod();

            return vrlCourier.EventManager;
        }

        public Utilities.EventViewer.Cl_EventManager DownloadDispatchConfirmation(IEnumerable<Context.tb_cur_Shipment> vrlSelectedShipments)
        {
            // Same selection rule as PrintCod, followed by the dispatch-confirmation print.
            if (IsRewriteSelectedShipments())
                vrcSelectedShipments = vrlSelectedShipments;

            CheckLicense();

            Interface.I_Courier vrlCourier = CreateCourierManager();

            vrlCourier.PrintDispatchConfirmation();

            return vrlCourier.EventManager;
        }

        public Utilities.EventViewer.Cl_EventManager Send()
        {
            CheckLicense();

            Interface.I_Courier vrlCourier = CreateCourierManager();

            // Send returns the courier's result. The model is saved only on success.
            if (vrlCourier.Send())
            {
                Model.Cl_Model.Instance.SaveChanges();
            }

            return vrlCourier.EventManager;
        }

        public Utilities.EventViewer.Cl_EventManager DeleteShipment()
        {
            CheckLicense();

            Interface.I_Courier vrlCourier = CreateCourierManager();

            // A refused delete (CanDelete false) adds an error event. A failed Delete adds nothing
            // here and leaves document status and the model untouched.
            if (vrlCourier.CanDelete())
            {
                if (vrlCourier.Delete())
                {
                    Utilities.Cl_DocumentStatus statusManager = new Utilities.Cl_DocumentStatus();
                    // Runs before SaveChanges, so the save comes after the document status update.
                    statusManager.UpdateDocumentStatus(vrcShipment, true, true);

                    Model.Cl_Model.Instance.SaveChanges();
                }
            }
            else
            {
                vrlCourier.EventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                {
                    EventType = Utilities.EventViewer.E_EventType.Error,
                    Message = Properties.Resources.cnsActionNotAvaliable,
                    ObjectName = vrcShipment.sh_fullnumber,
                    Operation = Properties.Resources.cnsOperationDelete,
                    Courier = vrcCourierNameGetter.GetCourierName((int)vrcShipment.CourierType),
                    ShipmentStatus = vrcShipment.sh_status
                });
            }
                        
            return vrlCourier.EventManager;
        }

        /// <summary>
        /// Prints the shipment's source documents when auto printing is enabled for its courier
        /// type. Type codes 2, 21, 11 and 16 each map to one print-document type and print only
        /// when that type is also enabled for the courier. Any other code prints nothing.
        /// </summary>
        public void PrintDocument(Interface.I_Courier vrpCourier)
        {
            // One try covers the whole loop, so the first exception stops printing of the
            // remaining documents and becomes a single error event on the given courier's manager.
            try
            {
                foreach (Context.tb_cur_ShipmentDocument document in vrcShipment.tb_cur_ShipmentDocument)
                {
                    // When this is false for the courier type, the document is skipped.
                    if (ShippingCommon.Cl_Common.ShippingParameters.GetAutoParametersValue(vrcShipment.CourierType, ShippingCommon.Utilities.E_AutomaticOperation.AutoPrintSourceDocument))
                    {
                        // A new printer is made for each document. Each Print call receives a
                        // one-item id list.
                        Documents.Cl_DocumentPrinter printer = new Documents.Cl_DocumentPrinter();

                        if (document.Document.dok_Typ == 2 && ShippingCommon.Cl_Common.ShippingParameters.GetAutoPrintDocumentTypeValue(vrcShipment.CourierType, ShippingCommon.Utilities.E_PrintDocumentType.FS))
                        {
                            //Drukowanie wydruku typu faktura - VAT-owska 
                            printer.Print(new List<int> { document.shd_doc_id }, vrcShipment.CourierType, ShippingCommon.Utilities.E_PrintPatternType.PrintPatternFs, ShippingCommon.Utilities.E_PrintDocumentType.FS);
                        }
                        else
                            if (document.Document.dok_Typ == 21 && ShippingCommon.Cl_Common.ShippingParameters.GetAutoPrintDocumentTypeValue(vrcShipment.CourierType, ShippingCommon.Utilities.E_PrintDocumentType.RedInvoice))
                        {
                            //Drukowanie wydruku typu faktura - Korekta 
                            printer.Print(new List<int> { document.shd_doc_id }, vrcShipment.CourierType, ShippingCommon.Utilities.E_PrintPatternType.Shipment, ShippingCommon.Utilities.E_PrintDocumentType.RedInvoice);
                        }
                        else
                                if (document.Document.dok_Typ == 11 && ShippingCommon.Cl_Common.ShippingParameters.GetAutoPrintDocumentTypeValue(vrcShipment.CourierType, ShippingCommon.Utilities.E_PrintDocumentType.PA))
                        {
                            //Drukowanie wydruku typu paragon
                            printer.Print(new List<int> { document.shd_doc_id }, vrcShipment.CourierType, ShippingCommon.Utilities.E_PrintPatternType.PrintPatternPa, ShippingCommon.Utilities.E_PrintDocumentType.PA);
                        }
                        else
                                    if (document.Document.dok_Typ == 16 && ShippingCommon.Cl_Common.ShippingParameters.GetAutoPrintDocumentTypeValue(vrcShipment.CourierType, ShippingCommon.Utilities.E_PrintDocumentType.Simplified))
                        {
                            //Drukowanie wydruku typu faktura uproszczona
                            printer.Print(new List<int> { document.shd_doc_id }, vrcShipment.CourierType, ShippingCommon.Utilities.E_PrintPatternType.PrintFacture, ShippingCommon.Utilities.E_PrintDocumentType.Simplified);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                vrpCourier.EventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                {
                    EventType = Utilities.EventViewer.E_EventType.Error,
                    Message = ex.Message,
                    ObjectName = vrcShipment.sh_fullnumber,
                    Operation = Properties.Resources.cnsPrintOperation,
                    Courier = vrcCourierNameGetter.GetCourierName((int)vrcShipment.CourierType),
                    ShipmentStatus = vrcShipment.sh_status
                });
            }
        }

        /// <summary>
        /// Powoduje czy mona odwa si do pola SelectedShipments w Cl_CourierManager i czy nastpi sprawdzenie czy to pole zostao wypenione
        /// </summary>
        private bool IsRewriteSelectedShipments()
        {
            // For example, a GLS or DPD shipment returns true. Any other CourierType returns
            // false, including couriers that CheckLicense handles, such as UPS.
            bool vrlRewrite = false;

            switch (vrcShipment.CourierType)
            {
                case Application.Shared.Courier.Enumeration.ECourierType.GLS:
                    vrlRewrite = true;
                    break;
                case Application.Shared.Courier.Enumeration.ECourierType.DPD:
                    vrlRewrite = true;
                    break;
            }

            return vrlRewrite;
        }

        /// <summary>
        /// Writes the tracking address onto the shipment's documents. Failures are added as
        /// check-status error events, so CheckStatus still returns normally.
        /// </summary>
        private void SaveTrackingInformation(Interface.I_Courier vrpCourier, int vrpOldStatus)
        {
            try
            {
                Tracking.Cl_ShipmentTracking tracking = new Tracking.Cl_ShipmentTracking();

                tracking.SaveTrackWebAddressOnDocuments(vrcShipment);
            }
            catch (Exception ex)
            {
                vrpCourier.EventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                {
                    EventType = Utilities.EventViewer.E_EventType.Error,
                    Message = ex.Message,
                    ObjectName = vrcShipment.sh_fullnumber,
                    Operation = Properties.Resources.cnsOperationCheckStatus,
                    Courier = vrcCourierNameGetter.GetCourierName((int)vrcShipment.CourierType),
                    ShipmentStatus = vrcShipment.sh_status
                });
            }
        }

        /// <summary>
        /// Changes the document flag. Errors are reported the same way as in
        /// SaveTrackingInformation.
        /// </summary>
        private void SetFlagOnDocument(Interface.I_Courier vrpCourier)
        {
            try
            {
                Documents.Flags.Cl_DocumentFlag vrlDcoumentFlag = new Documents.Flags.Cl_DocumentFlag();

                vrlDcoumentFlag.ChangeDocumentStatus(vrcShipment);
            }
            catch (Exception ex)
            {
                vrpCourier.EventManager.AddEvent(new Utilities.EventViewer.ClE_Event
                {
                    EventType = Utilities.EventViewer.E_EventType.Error,
                    Message = ex.Message,
                    ObjectName = vrcShipment.sh_fullnumber,
                    Operation = Properties.Resources.cnsOperationCheckStatus,
                    Courier = vrcCourierNameGetter.GetCourierName((int)vrcShipment.CourierType),
                    ShipmentStatus = vrcShipment.sh_status
                });
            }
        }

        private void CheckLicense()
        {
            // Each shipment subtype is paired with its privilege. A subtype not listed, or the
            // base type, always passes. For example, a DHL shipment without the DHL privilege
            // throws, while a GLS shipment still passes when GLS is granted.
            if (vrcShipment is Context.tb_cur_ShipmentRuch && !ShippingCommon.Cl_Common.Privileges.Ruch ||
                vrcShipment is Context.tb_cur_ShipmentCZL && !ShippingCommon.Cl_Common.Privileges.CZL ||
                vrcShipment is Context.tb_cur_ShipmentPekaes && !ShippingCommon.Cl_Common.Privileges.PEKAES ||
                vrcShipment is Context.tb_cur_ShipmentDPD && !ShippingCommon.Cl_Common.Privileges.DPD ||
                vrcShipment is Context.tb_cur_ShipmentInPost && !ShippingCommon.Cl_Common.Privileges.InPost ||
                vrcShipment is Context.tb_cur_ShipmentFedEx && !ShippingCommon.Cl_Common.Privileges.FedEx ||
                vrcShipment is Context.tb_cur_ShipmentGLS && !ShippingCommon.Cl_Common.Privileges.GLS ||
                vrcShipment is Context.tb_cur_ShipmentUPS && !ShippingCommon.Cl_Common.Privileges.UPS ||
                vrcShipment is Context.tb_cur_ShipmentPPL && !ShippingCommon.Cl_Common.Privileges.PPL ||
                vrcShipment is Context.tb_cur_ShipmentDHL && !ShippingCommon.Cl_Common.Privileges.DHL ||
                vrcShipment is Context.tb_cur_ShipmentAllegroOne && !ShippingCommon.Cl_Common.Privileges.AllegroOne)
            {
                // A plain Exception. The batch loops in Cl_ShipmentNavireo turn its message into
                // an error event for that shipment.
                throw new Exception(Properties.Resources.cnsErrorCourierPrivilegesNotGranted);
            }
        }

        private Interface.I_Courier CreateCourierManager()
        {
            // A new creator and courier manager are made on every call, chosen by CourierType. The
            // manager receives vrcShowMessages and the current selection, which is null unless it
            // has been set.
            API.Courier.Cl_CourierManagerCreator vrlCourierManagerCreator = new API.Courier.Cl_CourierManagerCreator();

            return vrlCourierManagerCreator.CreateCourierManager(vrcShipment.CourierType, vrcShipment, vrcShowMessages, vrcSelectedShipments);
        }

        /// <summary>
        /// Write-only. It assigns only while the field is null, so the first non-null value stays
        /// and later assignments are ignored. PrintCod and DownloadDispatchConfirmation can still
        /// overwrite it for GLS and DPD.
        /// </summary>
        public IEnumerable<Context.tb_cur_Shipment> SelectedShipments
        {
            set
            {
                if (vrcSelectedShipments == null)
                    vrcSelectedShipments = value;
            }
        }

    }
}
