/*
 * Runs the shipment list panel: it loads shipment rows for the view's date range, fills the status
 * and courier pick lists, and builds a context menu whose items act on the rows the user has
 * selected. Each menu action resolves the selection through GetSelectedShipments and reloads the
 * full shipment records by id. It then hands them to a bulk operations manager, a per-shipment
 * operations object or the shipping API, shows any collected error events and refreshes the view.
 * A failure on one shipment becomes an error event so the rest still run. Other exceptions are
 * caught at the action level and passed to the shared log handler.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Context;
using Shipping.CourierOperation;
using Shipping.CourierOperation.CourierMethod.CZL;
using Shipping.CourierOperation.Operation.GroupedShipment;
using Shipping.Couriers.Name;
using Shipping.Couriers.Name.Interface;
using Shipping.Panels.Shipment.Interface;
using Shipping.Utilities;
using Shipping.Utilities.Account.View;
using Shipping.Utilities.Czechlogistik;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.PPL;
using Shipping.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.BasePanel.Presenter;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent;
using elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces;
using elmeTia.Utilities;
using ShippingCommon;
using api = Shipping.API;
using Shipping.Properties;

namespace Shipping.Panels.Shipment.Presenter
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Presenter for an I_ShipmentPanel view. The base panel keeps the view it is constructed with,
    /// and the View property casts it back to the panel interface.
    /// </summary>
    public class ClP_ShipmentPanel : ClP_BasePanel
    {
        /// <summary>
        /// Used by every action to load the grid's view models and to reload full tb_cur_Shipment
        /// records from the selected ids.
        /// </summary>
        readonly ClM_Shipments vrcShipments;
        /// <summary>
        /// Source of the status and courier type lists that the view shows as pick lists.
        /// </summary>
        readonly ClM_Dictionary vrcDictionary;
        /// <summary>
        /// Turns a shipment's courier type into the courier name written on error events in
        /// PrintCod and ShowManager.
        /// </summary>
        I_CourierNameGetter vrcCourierNameGetter;

        /// <summary>
        /// All three helpers are created here and shared by every action for the presenter's
        /// lifetime.
        /// </summary>
        public ClP_ShipmentPanel(I_ShipmentPanel vrpView) : base(vrpView)
        {
            vrcShipments = new ClM_Shipments();
            vrcDictionary = new ClM_Dictionary();
            vrcCourierNameGetter = new Cl_CourierNameGetter();
        }

        /// <summary>
        /// Reloads the grid from the period the view currently shows, after the base panel has done
        /// its own loading.
        /// </summary>
        public override void LoadDataSource()
        {
            base.LoadDataSource();
            // The courier filter passes -1 cast to ECourierType rather than a named member. Which
            // couriers that value selects is decided inside LoadShipmentViewModelList.
            View.DataSource = vrcShipments.LoadShipmentViewModelList(View.PeriodFrom, View.PeriodTo, (ECourierType)(-1));
        }

        public void LoadShipmentStatuses()
        {
            // Replaces the view's status list with the dictionary's current list.
            View.StatusDataSource = vrcDictionary.GetShipmentStatusList();
        }

        public void LoadCourierDataSource()
        {
            // Fills the courier list from the dictionary, passing false to GetCourierTypes.
            View.CourierDataSource = vrcDictionary.GetCourierTypes(false);
        }

        /// <summary>
        /// Builds the panel menu with fluent calls. Each AddGroup is closed by EndCreateGroup and
        /// each AddItem by EndCreateItem before the next one starts, and every item gets its click
        /// action and icon.
        /// </summary>
        public override IEnumerable<I_PanelMenuGroup> CreateMenu()
        {
            Cl_OperationMenuCreator vrlOperationMenuCreator = new Cl_OperationMenuCreator();
            vrlOperationMenuCreator
                .AddGroup("Operacje podstawowe")
                .AddItem("Edytuj")
                .SetClickAction(EditShipment)
                .SetIcon(Resources.zoom).EndCreateItem()
                .AddItem("Usuń")
                .SetClickAction(DeleteShipment)
                .SetIcon(Resources.delete_16).EndCreateItem()
                .EndCreateGroup()
                .AddGroup("Przesyłki")
                .AddItem("Sprawdź status")
                .SetClickAction(CheckStatus)
                .SetIcon(Resources.zoom_in_16).EndCreateItem()
                .AddItem("Awizacja")
                .SetClickAction(Notification)
                .SetIcon(Resources.task_16).EndCreateItem()
                .AddItem("Pobierz etykiety")
                .SetClickAction(DownloadLabel)
                .SetIcon(Resources.recieved_files_16).EndCreateItem()
                .AddItem("Drukuj pobranie")
                .SetClickAction(PrintCod)
                .SetIcon(Resources.print).EndCreateItem()
                .AddItem("Zamów kuriera")
                .SetClickAction(OrderCourier)
                .SetIcon(Resources.truck_16).EndCreateItem()
                .AddItem("Drukuj potwierdzenie nadania")
                .SetClickAction(DownloadDispatchConfirmation)
                .SetIcon(Resources.recieved_files_16).EndCreateItem()
                .AddItem("Wyślij")
                .SetClickAction(SendShipment)
                .SetIcon(Resources.sign_out_16)
                .EndCreateItem()
                .EndCreateGroup();

            // The groups that depend on privileges are built inside this try. If building them
            // fails, the exception is logged and the basic groups built above are still returned.
            try
            {
                // The PPL group for sending and clearing the shipment set appears only for users
                // with the PPL privilege. The CZL group below is gated the same way.
                if (Cl_Common.Privileges.PPL)
                {
                    vrlOperationMenuCreator
                        .AddGroup("Operacje PPL")
                        .AddItem("Wyślij zbiór przesyłek")
                        .SetClickAction(SendEnvelope)
                        .SetIcon(Resources.forward_16).EndCreateItem()
                        .AddItem("Wyczyść zbiór przesyłek")
                        .SetClickAction(ClearEnvelope)
                        .SetIcon(Resources.white_list_folder_16).EndCreateItem()
                        .EndCreateGroup();
                }

                if (Cl_Common.Privileges.CZL)
                {
                    vrlOperationMenuCreator
                        .AddGroup("Operacje CZL")
                        .AddItem("Wyślij zbiór przesyłek")
                        .SetClickAction(SendCZLEnvelope)
                        .SetIcon(Resources.forward_16).EndCreateItem()
                        .EndCreateGroup();
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }

            return vrlOperationMenuCreator.GetOperationMenu();
        }

        /// <summary>
        /// Asks for a PPL account and clears that account's shipment set. Cancelling the dialog
        /// does nothing, and the grid is not refreshed afterwards.
        /// </summary>
        void ClearEnvelope()
        {
            try
            {
                // The chooser is limited to PPL accounts and is disposed by the using block,
                // whichever way the dialog closes.
                using (Frm_AccountChooser vrlAccountChooser = new Frm_AccountChooser(ECourierType.PPL))
                {
                    if (vrlAccountChooser.ShowDialog() == DialogResult.OK)
                    {
                        // An OK result with account id 0 is treated as no account chosen: the user
                        // is told to pick one and nothing is sent to PPL.
                        if (vrlAccountChooser.vrcCourierAccountId == 0)
                        {
                            Cl_Common.Messages.Message("Aby wyczyścić zbiór należy wybrać konto.", default);
                            return;
                        }

                        Cl_PPLMethods vrlPplMethods = new Cl_PPLMethods();
                        vrlPplMethods.ClearEnvelope(vrlAccountChooser.vrcCourierAccountId);
                    }
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Same account flow as ClearEnvelope, but it sends the account's shipment set and then
        /// refreshes the grid.
        /// </summary>
        void SendEnvelope()
        {
            try
            {
                using (Frm_AccountChooser vrlAccountChooser = new Frm_AccountChooser(ECourierType.PPL))
                {
                    if (vrlAccountChooser.ShowDialog() == DialogResult.OK)
                    {
                        if (vrlAccountChooser.vrcCourierAccountId == 0)
                        {
                            Cl_Common.Messages.Message("Aby wysłać zbiór należy wybrać konto.", default);
                            return;
                        }

                        Cl_PPLMethods vrlPplMethods = new Cl_PPLMethods();
                        vrlPplMethods.SendEnvelope(vrlAccountChooser.vrcCourierAccountId);
                        View.RefreshDataSource();
                    }
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Sends the CZL shipment set without asking for an account or reading the selection, then
        /// refreshes the grid.
        /// </summary>
        void SendCZLEnvelope()
        {
            try
            {
                Cl_CZLMethods vrlCZLMethods = new Cl_CZLMethods();
                vrlCZLMethods.SendCZLEnvelope();
                View.RefreshDataSource();
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Notifies the selected shipments after filtering out some status ids, and asks for
        /// confirmation when only part of the selection qualifies.
        /// </summary>
        void Notification()
        {
            try
            {
                // Starts as an empty list because the variable is assigned only inside the lambda,
                // and C# requires it to be definitely assigned before it is read below.
                IEnumerable<tb_cur_Shipment> vrlShipments = new List<tb_cur_Shipment>();
                // Selected rows whose StatusId is 3, 7, 2 or 5 are dropped before the records are
                // loaded. The load runs under a loader with a loading caption.
                Cl_Utilities.ExecuteMethodWithLoader(() => vrlShipments = vrcShipments.GetShipmentById(
                    GetSelectedShipments()
                        .Where(x =>
                        x.StatusId != 3
                        && x.StatusId != 7
                        && x.StatusId != 2
                        && x.StatusId != 5)
                        .Select(s => s.Id)), "Wczytywanie...");
                // If every selected row was filtered out, the exception is thrown and handled by
                // the catch below, so nothing is sent.
                if(!vrlShipments.Any())
                {
                    throw new InvalidOperationException("Brak przesyłek do awizacji");
                }                
                // Example: 5 rows are selected and 2 are filtered out, so 3 records load. Since 3
                // != 5 the user is asked whether to continue, and a No answer ends the action. The
                // selection is read again here to get the selected count.
                if (vrlShipments.Count() != GetSelectedShipments().Count() && !Cl_Common.Messages.Question("Nie wszystkie zaznaczone przesyłki mogą być zaawizowane, czy chcesz kontynuować?", E_WhitespaceCharacterType.None))
                {
                    return;
                }
                // A new manager is built per action. Its event manager collects the per-shipment
                // results that ShowIfHasErrors displays afterwards.
                Cl_CourierBulkOperationsManager vrlCourierBulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
                // The empty string and false are passed to Notification as they stand.
                Cl_Utilities.ExecuteMethodWithLoader(() => vrlCourierBulkOperationsManager.Notification(vrlShipments, "", false), "Awizacja... ");
                vrlCourierBulkOperationsManager.GetEventManager().ShowIfHasErrors();
                View.RefreshDataSource();
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Checks the status of every selected shipment with no filtering, then shows any errors
        /// and refreshes the grid.
        /// </summary>
        void CheckStatus()
        {
            try
            {
                IEnumerable<tb_cur_Shipment> vrlShipments = vrcShipments.GetShipmentById(
                GetSelectedShipments()
                .Select(s => s.Id));
                Cl_CourierBulkOperationsManager vrlCourierBulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
                Cl_Utilities.ExecuteMethodWithLoader(() => vrlCourierBulkOperationsManager.CheckStatus(vrlShipments), "Sprawdzanie statusów... ");
                vrlCourierBulkOperationsManager.GetEventManager().ShowIfHasErrors();
                View.RefreshDataSource();
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Orders a courier for every selected shipment. Unlike CheckStatus, no loader is shown and
        /// the manager's events are not displayed here.
        /// </summary>
        void OrderCourier()
        {
            try
            {
                IEnumerable<tb_cur_Shipment> vrlShipments = vrcShipments.GetShipmentById(
                GetSelectedShipments()
                .Select(s => s.Id));
                Cl_CourierBulkOperationsManager vrlCourierBulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
                vrlCourierBulkOperationsManager.OrderCourier(vrlShipments);
                View.RefreshDataSource();
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Prints the cash-on-delivery document for each selected shipment and gathers every
        /// outcome into one event manager, which is shown once at the end.
        /// </summary>
        void PrintCod()
        {
            // Created outside the try so that events from every shipment in the loop land in the
            // same manager.
            Cl_EventManager vrlEventManager = new Cl_EventManager();
            try
            {
                IEnumerable<tb_cur_Shipment> vrlShipments = vrcShipments.GetShipmentById(
                GetSelectedShipments()
                .Select(s => s.Id));
                foreach (tb_cur_Shipment vrlShipment in vrlShipments)
                {
                    try
                    {
                        Cl_ShipmentOperations operation = new Cl_ShipmentOperations(vrlShipment);
                        // Each shipment gets its own operations object, but the whole loaded set
                        // is passed to its PrintCod as well.
                        Cl_EventManager operationEventManager = operation.PrintCod(vrlShipments);
                        vrlEventManager.AddEvents(operationEventManager.GetEventList());
                    }
                    catch (Exception vrpException)
                    {
                        // A failure on one shipment is recorded as an error event carrying its
                        // courier name, full number and status, and the loop goes on with the next
                        // shipment.
                        vrlEventManager.AddEvent(new ClE_Event()
                        {
                            Courier = vrcCourierNameGetter.GetCourierName(vrlShipment.sh_couriertype),
                            EventType = E_EventType.Error,
                            Message = vrpException.Message,
                            ObjectName = vrlShipment.sh_fullnumber,
                            Operation = Resources.cnsOperationPrintCod,
                            ShipmentStatus = vrlShipment.sh_status,
                        });
                    }
                }

                // Errors are shown only after all shipments have been tried, and then the grid is
                // refreshed.
                vrlEventManager.ShowIfHasErrors();
                View.RefreshDataSource();
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Prints dispatch confirmations for all selected shipments through the bulk manager, then
        /// refreshes the grid.
        /// </summary>
        void DownloadDispatchConfirmation()
        {
            try
            {
                IEnumerable<tb_cur_Shipment> vrlShipments = vrcShipments.GetShipmentById(
                GetSelectedShipments()
                .Select(s => s.Id));
                Cl_CourierBulkOperationsManager vrlCourierBulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
                vrlCourierBulkOperationsManager.PrintDispatchConfirmation(vrlShipments);
                View.RefreshDataSource();
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Downloads labels for all selected shipments in one bulk call, passing true and an empty
        /// string, then refreshes the grid.
        /// </summary>
        void DownloadLabel()
        {
            try
            {
                IEnumerable<tb_cur_Shipment> vrlShipments = vrcShipments.GetShipmentById(
                GetSelectedShipments()
                .Select(s => s.Id));
                Cl_CourierBulkOperationsManager vrlCourierBulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
                vrlCourierBulkOperationsManager.MultiDownloadLabels(vrlShipments, true, "");
                View.RefreshDataSource();
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Runs the Send operation through ShowManager. The grid is refreshed only when at least
        /// one shipment was processed without an exception.
        /// </summary>
        void SendShipment()
        {
            try
            {
                if (ShowManager(E_ShipmentOperation.Send))
                {
                    View.RefreshDataSource();
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Asks two questions, and the second is asked only when the first is answered yes. Removal
        /// through ShowManager runs only when the first answer is yes and the second is no. Any
        /// other combination leaves the shipments and the grid unchanged.
        /// </summary>
        void DeleteShipment()
        {
            // Starts as true, so when the second question is never asked the condition below stays
            // false.
            bool vrlIsDeleteAnyway = true;
            try
            {
                bool deleteThem = Cl_Common.Messages.Question(Resources.cnsQuestionDeleteShipmentSelection, E_WhitespaceCharacterType.None);

                if (deleteThem)
                    vrlIsDeleteAnyway = Cl_Common.Messages.Question(Resources.cnsQuestionDeleteNotificationShipment, E_WhitespaceCharacterType.None);

                if (deleteThem && !vrlIsDeleteAnyway)
                {
                    ShowManager(E_ShipmentOperation.Delete);
                    View.RefreshDataSource();
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Runs one operation over the selection inside a loader and shows the collected errors
        /// afterwards. It returns true only if at least one shipment's operation finished without
        /// an exception, so the Delete path always returns false.
        /// </summary>
        bool ShowManager(E_ShipmentOperation vrpShipmentOperation)
        {
            bool vrlResult = false;
            Cl_EventManager vrlManager = new Cl_EventManager();
            Cl_Utilities.ExecuteMethodWithLoader(() =>
            {
                // The ids come from a deferred Select over the selection. Both the API call and
                // GetShipmentById enumerate that query.
                IEnumerable<int> IdsToDelete = GetSelectedShipments().Select(s => s.Id);

                // Delete does not go through the per-shipment loop. All ids go to the shipping API
                // in one call with the message service, and the events it returns are collected
                // before the lambda returns.
                if (vrpShipmentOperation == E_ShipmentOperation.Delete)
                {
                    var api = new api.Cl_Shipping(Cl_Common.Messages);

                    vrlManager.AddEvents(api.RemoveShipment(IdsToDelete, true));
                    return;
                }

                IEnumerable<tb_cur_Shipment> vrlShipments = vrcShipments.GetShipmentById(
                IdsToDelete);
                // Each shipment gets its own operations object and its own try, so one failing
                // shipment does not stop the others.
                foreach (tb_cur_Shipment vrlShipment in vrlShipments)
                {
                    try
                    {
                        Cl_ShipmentOperations vrlOperation = new Cl_ShipmentOperations(vrlShipment);
                        // Must run before the operation is executed, because for some courier
                        // types it hands the whole batch to the operation.
                        SetSelectedShipments(vrlShipment, vrlShipments, vrlOperation);

                        Cl_EventManager vrlOperationManager = GetOperationResult(vrlOperation, vrpShipmentOperation);
                        vrlManager.AddEvents(vrlOperationManager.GetEventList());
                        // Set after any successful shipment and never reset, so a single success
                        // makes the method return true.
                        vrlResult = true;
                    }
                    catch (Exception vrpException)
                    {
                        // The error event's operation label comes from GetOperationResultMessage,
                        // which matches the operation being run.
                        vrlManager.AddEvent(new ClE_Event()
                        {
                            Courier = vrcCourierNameGetter.GetCourierName(vrlShipment.sh_couriertype),
                            EventType = E_EventType.Error,
                            Message = vrpException.Message,
                            ObjectName = vrlShipment.sh_fullnumber,
                            Operation = GetOperationResultMessage(vrpShipmentOperation),
                            ShipmentStatus = vrlShipment.sh_status
                        });
                    }
                }
            }, Resources.cnsLoading);

            // Called after the loader has finished, so the error display is not shown under the
            // loading caption.
            vrlManager.ShowIfHasErrors();

            return vrlResult;
        }
        /// <summary>
        /// Only DPD, Ruch and PPL shipments get the full batch in SelectedShipments. For other
        /// courier types the property is left as the operations object set it.
        /// </summary>
        private void SetSelectedShipments(tb_cur_Shipment vrpSelectedShipment, IEnumerable<tb_cur_Shipment> vrpSelectedShipments, Cl_ShipmentOperations vrpOperations)
        {
            if (vrpSelectedShipment.CourierType == ECourierType.DPD || vrpSelectedShipment.CourierType == ECourierType.Ruch || vrpSelectedShipment.CourierType == ECourierType.PPL)
            {
                vrpOperations.SelectedShipments = vrpSelectedShipments;
            }
        }

        /// <summary>
        /// Maps the requested operation to the matching call on the per-shipment object. Any value
        /// not listed throws, and inside ShowManager's loop that becomes an error event for the
        /// shipment.
        /// </summary>
        Cl_EventManager GetOperationResult(Cl_ShipmentOperations vrpOperation, E_ShipmentOperation vrpShipmentOperation)
        {
            switch (vrpShipmentOperation)
            {
                case E_ShipmentOperation.Send:
                    return vrpOperation.Send();
                case E_ShipmentOperation.Delete:
                    return vrpOperation.DeleteShipment();
                case E_ShipmentOperation.DownloadLabel:
                    // Labels are requested with an empty string and false. The courier is ordered
                    // below with false.
                    return vrpOperation.DownloadLabels("", false);
                case E_ShipmentOperation.OrderCourier:
                    return vrpOperation.OrderCourier(false);
                default:
                    throw new InvalidOperationException("Niezaimplementowany typ operacji.");
            }
        }

        /// <summary>
        /// Gives the operation label used on error events. It covers Send, Delete and
        /// DownloadLabel, and any other value throws.
        /// </summary>
        string GetOperationResultMessage(E_ShipmentOperation vrpShipmentOperation)
        {
            switch (vrpShipmentOperation)
            {
                case E_ShipmentOperation.Send:
                    return Resources.cnsOperationSend;
                case E_ShipmentOperation.Delete:
                    return Resources.cnsOperationDelete;
                case E_ShipmentOperation.DownloadLabel:
                    return Resources.cnsOperationDownloadLabel;
                default:
                    throw new InvalidOperationException("Niezaimplementowany typ operacji.");
            }
        }

        /// <summary>
        /// Menu entry for editing. It opens the advanced creator and refreshes the grid only when
        /// the dialog closes with OK.
        /// </summary>
        public void EditShipment()
        {
            try
            {
                if (EditShipment(E_ParcelCreator.Advanced))
                {
                    View.RefreshDataSource();
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// Loads the single selected shipment, casts it to its courier-specific entity type and
        /// opens it in the shipment form. It returns true only on an OK result.
        /// </summary>
        bool EditShipment(E_ParcelCreator vrpCreator)
        {
            bool vrlResult = false;
            // Set to null so it is definitely assigned before the lambda runs. It stays null when
            // the lookup finds nothing.
            tb_cur_Shipment vrlShipment = null;
            Cl_Utilities.ExecuteMethodWithLoader(() =>
            {
                // GetSelectedShipment throws when more than one row is selected and
                // GetSelectedShipments throws when none is, so this id always comes from exactly
                // one row.
                tb_cur_Shipment vrlPPLShipment = vrcShipments.GetShipmentById(GetSelectedShipment().Id);
                if (vrlPPLShipment != null)
                {
                    // Each case casts the loaded record to the entity type for its courier. An
                    // explicit cast throws InvalidCastException if the runtime object is not that
                    // type, and a courier type missing from this list throws
                    // InvalidOperationException.
                    switch (vrlPPLShipment.CourierType)
                    {
                        case ECourierType.DHL:
                            vrlShipment = (tb_cur_ShipmentDHL)vrlPPLShipment;
                            break;
                        case ECourierType.PPL:
                            vrlShipment = (tb_cur_ShipmentPPL)vrlPPLShipment;
                            break;
                        case ECourierType.UPS:
                            vrlShipment = (tb_cur_ShipmentUPS)vrlPPLShipment;
                            break;
                        case ECourierType.GLS:
                            vrlShipment = (tb_cur_ShipmentGLS)vrlPPLShipment;
                            break;
                        case ECourierType.FedEx:
                            vrlShipment = (tb_cur_ShipmentFedEx)vrlPPLShipment;
                            break;
                        case ECourierType.InPost:
                            vrlShipment = (tb_cur_ShipmentInPost)vrlPPLShipment;
                            break;
                        case ECourierType.DPD:
                            vrlShipment = (tb_cur_ShipmentDPD)vrlPPLShipment;
                            break;
                        case ECourierType.PEKAES:
                            vrlShipment = (tb_cur_ShipmentPekaes)vrlPPLShipment;
                            break;
                        case ECourierType.Ruch:
                            vrlShipment = (tb_cur_ShipmentRuch)vrlPPLShipment;
                            break;
                        case ECourierType.CZL:
                            vrlShipment = (tb_cur_ShipmentCZL)vrlPPLShipment;
                            break;
                        case ECourierType.AllegroOne:
                            vrlShipment = (tb_cur_ShipmentAllegroOne)vrlPPLShipment;
                            break;
                        default:
                            throw new InvalidOperationException("Błędny kurier.");
                    }
                }
            }, "Ładowanie przesyłki");

            // Only a successfully cast record opens the form. A null lookup shows a not-found
            // error and reloads the whole grid from the view's period.
            if (vrlShipment != null)
            {
                // The form receives the record, the creator mode and true. It is disposed after
                // the dialog closes.
                using (Frm_Shipment vrlNewShipment = new Frm_Shipment(vrlShipment, vrpCreator, true))
                {
                    if (vrlNewShipment.ShowDialog() == DialogResult.OK)
                    {
                        vrlResult = true;
                    }
                }
            }
            else
            {
                Cl_Common.Messages.Error("Nie znaleziono przesyłki", default(E_WhitespaceCharacterType));
                LoadDataSource();
            }

            return vrlResult;
        }

        /// <summary>
        /// Resolves which rows an action works on. A multi-selection wins; otherwise the single
        /// selected object is wrapped in a one-item list. With neither, it throws, and the calling
        /// action's catch passes the exception to the log handler.
        /// </summary>
        IEnumerable<ClE_ShipmentViewModel> GetSelectedShipments()
        {
            IEnumerable<ClE_ShipmentViewModel> vrlResult = null;

            if (!View.SelectedObjects.Any())
            {
                if (View.SelectedObject == null)
                {
                    throw new InvalidOperationException("Wybierz przesyłkę.");
                }
                vrlResult = new List<ClE_ShipmentViewModel>() { View.SelectedObject };
            }
            else
            {
                vrlResult = View.SelectedObjects;
            }

            return vrlResult;
        }

        /// <summary>
        /// Narrows the selection to one row. More than one throws, and none throws inside
        /// GetSelectedShipments, so FirstOrDefault returns the single row.
        /// </summary>
        ClE_ShipmentViewModel GetSelectedShipment()
        {
            IEnumerable<ClE_ShipmentViewModel> vrlViewModels = GetSelectedShipments();
            if (vrlViewModels.Count() > 1)
            {
                throw new InvalidOperationException("Wybierz jedną przesyłkę.");
            }

            return vrlViewModels.FirstOrDefault();
        }

        /// <summary>
        /// Casts the base panel's stored view back to the shipment panel interface on every access.
        /// </summary>
        I_ShipmentPanel View { get { return (I_ShipmentPanel)vrcView; } }
    }
}
