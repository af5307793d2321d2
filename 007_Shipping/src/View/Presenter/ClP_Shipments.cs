/*
 * Presenter for the shipment list whose working part sends shipment numbers to BaseLinker.
 * SendShipmentDataToBaseLinker checks the integration switch, then passes each selected shipment
 * to the BaseLinker manager inside a summary, adding one Ok or Error line per shipment. Add, Edit,
 * Remove and LoadDataSource all throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Application.Shared.BaseLinker;
using Shipping.Application.Shared.BaseLinker.DTO;
using Shipping.Context;
using Shipping.View.Shipment;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.Summary.Presenter;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;
using Shipping.API.BaseLinker;
using Shipping.Utilities.Async;
using ShippingCommon;

namespace Shipping.View.Presenter
{
    public class ClP_Shipments : ClP_FilterableBaseList<ClE_ShipmentViewModel>
    {
        readonly IBaseLinkerManager vrcBaseLinkerManager;
        /// <summary>
        /// Receives the full exception text when sending a shipment fails.
        /// </summary>
        readonly Cl_EventLogHandler vrcEventLogHandler;

        public ClP_Shipments(I_BaseList<ClE_ShipmentViewModel> vrpView) : base(vrpView)
        {
            vrcBaseLinkerManager = new BaseLinkerManager();
            vrcEventLogHandler = new Cl_EventLogHandler(Cl_Common.Common);
        }

        public void SendShipmentDataToBaseLinker(IEnumerable<ClE_ShipmentViewModel> vrpShipmentDataList)
        {
            // This check comes before the empty-list check, so the warning appears even when
            // nothing is selected.
            if (Cl_Common.ShippingParameters.IntegrationWithBaseLinker == false)
            {
                Cl_Common.Messages.Warning("Opcja wysłania numeru przesyłki jest wyłączona w Administracji programu");
                return;
            }

            // Shared by all iterations and overwritten for each shipment.
            SendShipmentDataOutputDto vrlResult = null;
            if (vrpShipmentDataList == null || vrpShipmentDataList.Any() == false)
                return;

            new Cl_Summary(Cl_Common.Common, (vrlL) =>
            {
                // Each shipment's failure is caught inside the loop, so one exception does not
                // stop the remaining shipments from being sent.
                foreach (var vrlItem in vrpShipmentDataList)
                {
                    try
                    {
                        // Only the shipment Id is sent; the result is read right after, so the
                        // call is used as a blocking one.
                        vrlResult = AsyncHelper.RunSync(() => vrcBaseLinkerManager.SendShipmentData(new SendShipmentDataInputDto
                        {
                            ShipmentId = vrlItem.Id
                        }));

                        if (vrlResult.IsError)
                        {
                            // Each summary line is keyed by FullNumber and carries the service's
                            // own error message.
                            vrlL.GenerateInfo(vrlItem.FullNumber, vrlResult.ErrorMessage, E_SummaryInfoType.Error);
                        }
                        else
                        {
                            vrlL.GenerateInfo(vrlItem.FullNumber, "Numer przesyłki został wysłany", E_SummaryInfoType.Ok);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The event log gets the full exception, while the summary shows only its
                        // message.
                        vrcEventLogHandler.WriteEventLog(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                        vrlL.GenerateInfo(vrlItem.FullNumber, ex.Message, E_SummaryInfoType.Error);
                    }
                }
            }).Execute();
        }

        public override bool Add()
        {
            throw new NotImplementedException();
        }

        public override bool Edit(ClE_ShipmentViewModel vrpChoosedObject)
        {
            throw new NotImplementedException();
        }

        public override bool Remove(ClE_ShipmentViewModel vrpChoosedObject)
        {
            throw new NotImplementedException();
        }

        protected override void LoadDataSource()
        {
            throw new NotImplementedException();
        }
    }
}
