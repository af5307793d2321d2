/*
 * Holds the state shared by courier classes and wraps courier API calls so that each call can be
 * logged. The constructor creates the dictionary and shipment managers, loads the dictionary list
 * once, turns messages on, and creates the event and shipment-log managers. Because a base
 * constructor runs before a derived one, subclasses can use these fields in their own
 * constructors. ExecuteMethod runs a delegate and fills a ShipmentCourierApiLogLine with the
 * delegate's method name and the shipment's identifiers. It asks the log manager, per courier
 * type, whether to time the call and whether to store its input and result as JSON.
 */
using System;
using Newtonsoft.Json;
using Shipping.API.ShipmentLog;
using Shipping.API.ShipmentLog.Entity;
using Shipping.API.ShipmentLog.Interface;
using Shipping.Business;
using Shipping.Context;
using Shipping.Utilities.EventViewer;

namespace Shipping.Couriers
{
    class Cl_BaseCourier
    {
        #region Members
        protected ClM_Dictionary vrcDictionary;
        protected ClM_Shipments vrcShipments;
        protected System.Collections.Generic.List<tb_dic_Dictionary> vrcDictionaries;
        /// <summary>
        /// Defaults to true here; derived constructors may overwrite it.
        /// </summary>
        protected bool vrcShowMessages;
        protected I_ShipmentLogManager vrcShipmentLogManager;
        #endregion

        #region Protected members
        protected Cl_EventManager vrcEventManager;
        #endregion


        #region Constructor

        public Cl_BaseCourier()
        {
            vrcDictionary = new ClM_Dictionary();
            vrcShipments = new ClM_Shipments();
            vrcDictionaries = vrcDictionary.GetDictionaryList(false);
            vrcShowMessages = true;
            vrcEventManager = new Cl_EventManager();
            vrcShipmentLogManager = new Cl_ShipmentLogManager();
        }

        #endregion


        #region Public methods

        public Cl_EventManager EventManager
        { get { return vrcEventManager; } }

        /// <summary>
        /// input is only serialized into the log and is never passed to vrpFunc, so the delegate
        /// must already capture whatever the call needs.
        /// </summary>
        public Output ExecuteMethod<Input, Output>(Input input, tb_cur_Shipment vrpShipment, Func<Output> vrpFunc)
        {
            Output result;
            ShipmentCourierApiLogLine log = new ShipmentCourierApiLogLine
            {
                MethodName = vrpFunc.Method.Name,
                ShipmentId = vrpShipment.sh_id,
                ShipmentNumber = vrpShipment.sh_fullnumber,
                CourierType = (Int32)vrpShipment.CourierType,
            };
            try
            {
                // Timing and the success flag are recorded only when at least one log target is
                // enabled for this courier type; otherwise the call runs without them.
                if (vrcShipmentLogManager.CheckIfSaveLogToDatabase(vrpShipment.CourierType) || vrcShipmentLogManager.CheckIfSaveLogToEventLog(vrpShipment.CourierType))
                {
                    if (vrcShipmentLogManager.CheckIfSaveApiRequestDetails(vrpShipment.CourierType))
                    {
                        String json = JsonConvert.SerializeObject(input);
                        log.InputParameters = json;
                    }

                    log.StartDate = DateTime.Now;
                    result = vrpFunc.Invoke();
                    log.StopDate = DateTime.Now;

                    if (vrcShipmentLogManager.CheckIfSaveApiRequestDetails(vrpShipment.CourierType))
                    {
                        String json = JsonConvert.SerializeObject(result);
                        log.RequestResult = json;
                    }

                    log.Success = true;
                }
                else
                {
                    result = vrpFunc.Invoke();
                }
            }
            catch (Exception ex)
            {
                // A failure records the stop time and the exception message in place of the
                // result, then rethrows with the original stack trace.
                log.StopDate = DateTime.Now;
                log.Success = false;
                log.RequestResult = ex.Message;
                throw;
            }
            finally
            {
                // Runs on success and failure alike, also when no log target is enabled, in which
                // case the line carries only identifiers and the manager decides what to keep.
                vrcShipmentLogManager.SaveCourierApiLog(log);
            }

            return result;
        }
        #endregion
    }
}
