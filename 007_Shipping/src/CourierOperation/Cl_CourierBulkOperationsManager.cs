/*
 * Runs bulk courier actions over a set of shipments: status checks, notification, courier
 * ordering, label download and dispatch confirmation. Each public method asks the grouped-shipment
 * creator to split the shipments by account and courier. For each group it gets an operations
 * object from the factory, calls it, and merges that object's events into an event manager.
 * Notification then does more work for each notified shipment: tracking links, document flags,
 * optional automatic courier ordering, label download, BaseLinker export and document printing.
 * Changes are saved through the shared Cl_Model instance as the steps go.
 */
using Dapper;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using elmeTia.Controls.Loader.Utilities;
using Shipping.API.Courier;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.BaseLinker.Interface;
using Shipping.Business;
using Shipping.Context;
using Shipping.CourierOperation.Operation;
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;
using Shipping.CourierOperation.Operation.GroupedShipment.Interface;
using Shipping.Documents.Flags;
using Shipping.Model;
using Shipping.Utilities;
using Shipping.Utilities.Async;
using Shipping.Utilities.EventViewer;
using Shipping.Tracking;
using Shipping.CourierOperation.Operation.Interface;
using Shipping.Couriers.Name;

namespace Shipping.CourierOperation
{
    public class Cl_CourierBulkOperationsManager
    {
        /// <summary>
        /// Only the grouping strategy is passed in. The operations factory, the BaseLinker
        /// operations and the first event manager are created here, so a caller can't supply its
        /// own.
        /// </summary>
        public Cl_CourierBulkOperationsManager(I_GroupedShipmentCreator vrpGroupedShipmentCreator)
        {
            vrcGroupedShipmentCreator = vrpGroupedShipmentCreator;
            vrcCourierOperationsFactory = new Cl_CourierOperationsFactory();
            vrcBaseLinkerOperations = new BaseLinker.BaseLinkerOperations();
            vrcEventManager = new Cl_EventManager();
        }

        /// <summary>
        /// Returns the instance-level manager. CheckStatus and Notification replace it at their
        /// start, so it holds only the events of the latest such run, plus anything
        /// SaveTrackingInformation and SetFlagOnDocument added during that run.
        /// </summary>
        public Cl_EventManager GetEventManager()
        {
            return vrcEventManager;
        }

        #region CheckStatus

        public void CheckStatus(IEnumerable<tb_cur_Shipment> vrpShipmentList)
        {
            // A fresh manager for each run keeps events from earlier runs out of what
            // GetEventManager returns.
            vrcEventManager = new Cl_EventManager();

            foreach (var vrlGrouping in vrcGroupedShipmentCreator.GetGroupedShipmentsByAccountAndCourier(vrpShipmentList))
            {
                foreach (var vrlShipments in vrlGrouping.Item1)
                {
                    // Each courier group is tried on its own. An exception is logged and the loop
                    // moves on to the next group, and groups that were already saved stay saved.
                    try
                    {
                        I_CourierOperations vrlCourierOperations = vrcCourierOperationsFactory.GetCourierOperationInstance(vrlShipments.Item2);

                        // The per-shipment result list returned here is not read. Outcomes reach
                        // the caller only through events and entity changes.
                        vrlCourierOperations.CheckShipmentStatus(vrlShipments.Item1);

                        vrcEventManager.AddEvents(vrlCourierOperations.GetEventManager().GetEventList());

                        // Saving once per group means a group that fails later doesn't undo the
                        // changes of earlier groups.
                        Cl_Model.Instance.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        ShippingCommon.Cl_Common.SystemLog.HandleException(ex);
                    }
                }
            }
        }

        #endregion CheckStatus

        #region Notification

        public void Notification(IEnumerable<tb_cur_Shipment> vrpShipmentList, string referenceNumber = "", bool showMessages = false)
        {
            // An empty list is rejected before the event manager is replaced, so GetEventManager
            // still returns the previous run's events.
            if (!vrpShipmentList.Any())
            {
                throw new InvalidOperationException("Brak przesyłek do awizacji.");
            }

            // Initialize the event manager to track events and errors.
            vrcEventManager = new Cl_EventManager();

            foreach (var vrlGrouping in vrcGroupedShipmentCreator.GetGroupedShipmentsByAccountAndCourier(vrpShipmentList))
            {
                foreach (var vrlShipments in vrlGrouping.Item1)
                {
                    // Retrieve the appropriate courier operations based on the courier type.
                    var vrlCourierOperations = vrcCourierOperationsFactory.GetCourierOperationInstance(vrlShipments.Item2);

                    try
                    {
                        // The courier returns one (shipment id, success) pair for each shipment,
                        // and only the pairs flagged true go on. Example: results
                        // (5,true),(6,false) mean shipment 5 alone gets saved, tracked, flagged,
                        // labelled, exported and printed below, while 6 is left as it is.
                        List<(int, bool)> vrlNotificationResults = vrlCourierOperations.MultiNotification(vrlShipments.Item1, showMessages);

                        var vrlNotifiedShipments = vrlNotificationResults.Where(x => x.Item2 == true);

                        // The filter runs over the whole input list and matches on sh_id. Only
                        // shipments whose ids this group reported as notified get through.
                        foreach (var vrlShipment in vrpShipmentList.Where(x => vrlNotifiedShipments.Any(y => y.Item1 == x.sh_id)))
                        {
                            // Saves pending changes before the tracking and flag steps, which
                            // report failures only as events.
                            Cl_Model.Instance.SaveChanges();

                            // InPost and AllegroOne get tracking links only when their first
                            // parcel already has a waybill number. GLS is skipped here and handled
                            // after a successful automatic courier order. Every other courier type
                            // gets its link straight away.
                            if ((vrlShipment.CourierType == ECourierType.InPost || vrlShipment.CourierType == ECourierType.AllegroOne) && !string.IsNullOrEmpty(vrlShipment.tb_cur_Parcel.FirstOrDefault().par_waybillnumber))
                            {
                                SaveTrackingInformation(vrlShipment);
                            }
                            else if (vrlShipment.CourierType != ECourierType.GLS && vrlShipment.CourierType != ECourierType.InPost && vrlShipment.CourierType != ECourierType.AllegroOne)
                            {
                                SaveTrackingInformation(vrlShipment);
                            }

                            SetFlagOnDocument(vrlShipment);

                            // Automatic ordering is a per-courier setting checked for each
                            // shipment. For AllegroOne, whose OrderCourier throws, the exception
                            // reaches this group's catch block.
                            if (Cl_Common.ShippingParameters.GetAutoParametersValue(vrlShipment.CourierType, E_AutomaticOperation.AutoCourierOrder))
                            {
                                // Orders a courier for this single shipment; its events join this
                                // run's, and tracking for GLS is written only if that order returned
                                // no errors.
                                Cl_EventManager vrlOrderEventManager = OrderCourierForPackages(new List<tb_cur_Shipment>() { vrlShipment });
                                vrcEventManager.AddEvents(vrlOrderEventManager.GetEventList());

                                if (!vrlOrderEventManager.HasErrors)
                                {
                                    Cl_Model.Instance.SaveChanges();

                                    if (vrlShipment.CourierType == ECourierType.GLS)
                                    {
                                        SaveTrackingInformation(vrlShipment);
                                    }
                                }
                            }
                        }

                        // Narrows the group to its notified shipments, so labels, BaseLinker
                        // export and printing leave out the ones that failed. The list is empty
                        // when none succeeded.
                        var vrlGroupedShipment = new ClE_GroupedShipment
                        {
                            ShipmentList = vrlShipments.Item1.ShipmentList.Where(x => vrlNotifiedShipments.Any(y => y.Item1 == x.sh_id)).ToList()
                        };

                        // The && stops DownloadLabels from running unless the courier's
                        // AutoGetLabels setting is on. The save runs only when the download
                        // returns true.
                        if (Cl_Common.ShippingParameters.GetAutoParametersValue(vrlShipments.Item2, E_AutomaticOperation.AutoGetLabels) && vrlCourierOperations.DownloadLabels(vrlGroupedShipment))
                        {
                            Cl_Model.Instance.SaveChanges();
                        }


                        // Merges the courier object's events once both notification and label
                        // download have run. The catch does the same, so events survive a failure.
                        vrcEventManager.AddEvents(vrlCourierOperations.GetEventManager().GetEventList());

                        foreach (var vrlItem in vrlGroupedShipment.ShipmentList)
                        {
                            // Each notified shipment is sent to BaseLinker synchronously, with the
                            // run's event manager passed in to receive its events.
                            AsyncHelper.RunSync(() => vrcBaseLinkerOperations.SendShipmentDataToBaseLinker(vrlItem, vrcEventManager));
                        }

                        // HasErrors covers every event gathered in this run so far, including
                        // earlier groups, tracking, flags and BaseLinker. Any error therefore
                        // stops printing for this group.
                        if (!vrcEventManager.HasErrors)
                        {
                            foreach (var vrlShipment in vrlGroupedShipment.ShipmentList)
                            {
                                Cl_ShipmentOperations vrlShipmentOperations = new Cl_ShipmentOperations(vrlShipment);

                                Cl_CourierManagerCreator vrlCourierManagerCreator = new Cl_CourierManagerCreator();

                                vrlShipmentOperations.PrintDocument(vrlCourierManagerCreator.CreateCourierManager(vrlShipment.CourierType, vrlShipment, false));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Events are still merged on failure, so the user sees what the courier
                        // reported before the exception.
                        vrcEventManager.AddEvents(vrlCourierOperations.GetEventManager().GetEventList());
                        ShippingCommon.Cl_Common.SystemLog.HandleException(ex);

                        // continue skips this group's closing save.
                        continue;
                    }

                    Cl_Model.Instance.SaveChanges();
                }
            }
        }

        #endregion Notification

        #region MultiDownloadLabels

        public void MultiDownloadLabels(IEnumerable<tb_cur_Shipment> vrpShipmentList, bool showMessages = true, string printerName = "")
        {
            // A local manager is used, so downloading labels leaves the instance-level events
            // untouched.
            Cl_EventManager vrlEventManager = new Cl_EventManager();

            if (showMessages)
            {
                // With showMessages the download runs under a loader with a progress caption.
                // Without it, the download runs directly and its events are never shown.
                Cl_Utilities.ExecuteMethodWithLoader(() =>
                {
                    vrlEventManager.AddEvents(DownloadLabels(vrpShipmentList, printerName).GetEventList());
                }, "Pobieranie etykiety..");
            }
            else
            {
                vrlEventManager.AddEvents(DownloadLabels(vrpShipmentList, printerName).GetEventList());
            }

            // Errors are shown only when events exist and showMessages is set.
            if (vrlEventManager.GetEventList() != null && vrlEventManager.GetEventList().Any() && showMessages)
            {
                vrlEventManager.ShowIfHasErrors();
            }

            Cl_Model.Instance.SaveChanges();
        }

        #endregion MultiDownloadLabels

        #region OrderCourier

        /// <summary>
        /// Zamawia kuriera dla przekazanej listy przesylek
        /// </summary>
        /// <param name="vrpShipmentList"></param>
        private Cl_EventManager OrderCourierForPackages(IEnumerable<tb_cur_Shipment> vrpShipmentList)
        {
            // Events go into a local manager that is returned, so Notification can check this
            // order's errors apart from the rest of the run.
            Cl_EventManager vrlEventManager = new Cl_EventManager();

            foreach (var vrlGrouping in vrcGroupedShipmentCreator.GetGroupedShipmentsByAccountAndCourier(vrpShipmentList))
            {
                foreach (var vrlShipments in vrlGrouping.Item1)
                {
                    var vrlCourierOperations = vrcCourierOperationsFactory.GetCourierOperationInstance(vrlShipments.Item2);

                    // The returned manager is ignored, and events are read through GetEventManager
                    // next. For AllegroOne this call throws, and nothing in this method catches
                    // it.
                    vrlCourierOperations.OrderCourier(vrlShipments.Item1);

                    vrlEventManager.AddEvents(vrlCourierOperations.GetEventManager().GetEventList());

                    // The check covers all events collected so far. Once any group reports an
                    // error, later groups in the same call aren't sent to BaseLinker either.
                    if (!vrlEventManager.HasErrors)
                    {
                        foreach (var vrlItem in vrlShipments.Item1.ShipmentList)
                        {
                            AsyncHelper.RunSync(() => vrcBaseLinkerOperations.SendShipmentDataToBaseLinker(vrlItem, vrlEventManager));
                        }
                    }
                }
            }

            // A single save covers every group, after the loops finish.
            Cl_Model.Instance.SaveChanges();

            return vrlEventManager;
        }

        /// <summary>
        /// Zamawia kuriera dla przekazanej listy przesylek z ekranem postepu
        /// </summary>
        /// <param name="vrpShipmentList"></param>
        public void OrderCourier(IEnumerable<tb_cur_Shipment> vrpShipmentList)
        {
            // The order runs inside a loader. Its events are copied into this local manager and
            // shown afterwards if any are errors.
            Cl_EventManager vrlEventManager = new Cl_EventManager();

            new Cl_Loader(vrlL =>
            {
                vrlEventManager.AddEvents(OrderCourierForPackages(vrpShipmentList).GetEventList());
            }).Execute();

            if (vrlEventManager.GetEventList() != null && vrlEventManager.GetEventList().Any())
            {
                vrlEventManager.ShowIfHasErrors();
            }

            Cl_Model.Instance.SaveChanges();
        }

        #endregion OrderCourier

        #region DownloadLabels

        /// <summary>
        /// Asks each courier for one label per shipment. The courier's bool result is ignored, and
        /// only the collected events are returned.
        /// </summary>
        private Cl_EventManager DownloadLabels(IEnumerable<tb_cur_Shipment> vrpShipmentList, string printerName = "")
        {
            Cl_EventManager vrlEventManager = new Cl_EventManager();

            #region każdej grupie kurierów przydzielamy jego metode do ściągania etykiet

            foreach (var vrlGrouping in vrcGroupedShipmentCreator.GetGroupedShipmentsByAccountAndCourier(vrpShipmentList))
            {
                foreach (var vrlShipments in vrlGrouping.Item1)
                {
                    var vrlCourierOperations = vrcCourierOperationsFactory.GetCourierOperationInstance(vrlShipments.Item2);

                    vrlCourierOperations.DownloadLabels(vrlShipments.Item1, 1, printerName);

                    vrlEventManager.AddEvents(vrlCourierOperations.GetEventManager().GetEventList());
                }
            }

            #endregion każdej grupie kurierów przydzielamy jego metode do ściągania etykiet

            Cl_Model.Instance.SaveChanges();

            return vrlEventManager;
        }

        #endregion DownloadLabels

        #region PrintDispatchConfirmation

        /// <summary>
        /// There is no try here. A courier that throws, such as AllegroOne, ends the whole call
        /// before the events are shown or the save runs.
        /// </summary>
        public void PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipmentList)
        {
            Cl_EventManager vrlEventManager = new Cl_EventManager();
            foreach (var vrlGrouping in vrcGroupedShipmentCreator.GetGroupedShipmentsByAccountAndCourier(vrpShipmentList))
            {
                foreach (var vrlShipments in vrlGrouping.Item1)
                {
                    var vrlCourierOperations = vrcCourierOperationsFactory.GetCourierOperationInstance(vrlShipments.Item2);

                    vrlCourierOperations.PrintDispatchConfirmation(vrlShipments.Item1);

                    vrlEventManager.AddEvents(vrlCourierOperations.GetEventManager().GetEventList());
                }
            }

            if (vrlEventManager.GetEventList() != null && vrlEventManager.GetEventList().Any())
            {
                vrlEventManager.ShowIfHasErrors();
            }

            Cl_Model.Instance.SaveChanges();
        }

        #endregion PrintDispatchConfirmation

        #region SaveTrackingInformation

        /// <summary>
        /// Writes tracking web addresses onto the shipment's documents. A failure becomes an error
        /// event in the instance-level manager instead of stopping the notification loop, and that
        /// event counts toward the HasErrors check before printing.
        /// </summary>
        private void SaveTrackingInformation(tb_cur_Shipment shipment)
        {
            try
            {
                Cl_ShipmentTracking trackingManager = new Cl_ShipmentTracking();
                trackingManager.SaveTrackWebAddressOnDocuments(shipment);
            }
            catch (Exception ex)
            {
                vrcEventManager.AddEvent(new ClE_Event
                {
                    EventType = E_EventType.Error,
                    Message = ex.Message,
                    ObjectName = shipment.sh_fullnumber,
                    Operation = Properties.Resources.cnsOperationCheckStatus,
                    Courier = new Cl_CourierNameGetter().GetCourierName((int)shipment.CourierType),
                    ShipmentStatus = shipment.sh_status
                });
            }
        }

        #endregion SaveTrackingInformation

        #region SetFlagOnDocument

        /// <summary>
        /// Changes the status flag on the shipment's documents. As with tracking, a failure is
        /// recorded as an error event in the instance-level manager, which then blocks printing for
        /// the current group.
        /// </summary>
        private void SetFlagOnDocument(tb_cur_Shipment shipment)
        {
            try
            {
                Cl_DocumentFlag flagManager = new Cl_DocumentFlag();
                flagManager.ChangeDocumentStatus(shipment);
            }
            catch (Exception ex)
            {
                vrcEventManager.AddEvent(new ClE_Event
                {
                    EventType = E_EventType.Error,
                    Message = ex.Message,
                    ObjectName = shipment.sh_fullnumber,
                    Operation = Properties.Resources.cnsOperationCheckStatus,
                    Courier = new Cl_CourierNameGetter().GetCourierName((int)shipment.CourierType),
                    ShipmentStatus = shipment.sh_status
                });
            }
        }

        #endregion SetFlagOnDocument

        #region Fields

        private I_GroupedShipmentCreator vrcGroupedShipmentCreator;

        private IBaseLinkerOperations vrcBaseLinkerOperations;

        private Cl_CourierOperationsFactory vrcCourierOperationsFactory;

        /// <summary>
        /// Shared by CheckStatus, Notification and the two helpers above, and replaced at the start
        /// of each CheckStatus or Notification run.
        /// </summary>
        private Cl_EventManager vrcEventManager;

        #endregion Fields
    }
}
