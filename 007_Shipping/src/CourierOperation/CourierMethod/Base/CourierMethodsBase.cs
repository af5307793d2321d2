/*
 * Runs a courier API call through one wrapper that records it as a ShipmentCourierApiLogLine.
 * ExecuteMethod reads the courier type's log settings from Cl_ShipmentLogManager. Depending on
 * them, it may store the input and output as JSON with start and stop times, and it marks success
 * or failure. The line is handed to SaveCourierApiLog whether the call returns or throws.
 */
using Shipping.API.ShipmentLog;
using Shipping.API.ShipmentLog.Entity;
using Shipping.Application.Shared.Courier.Enumeration;
using System;

namespace Shipping.CourierOperation.CourierMethod.Base
{
    class CourierMethodsBase
    {
        Cl_ShipmentLogManager vrcShipmentLogManager;

        public CourierMethodsBase()
        {
            vrcShipmentLogManager = new Cl_ShipmentLogManager();
        }


        /// <summary>
        /// input is only serialized for the log and is never passed to vrpFunc, so the delegate
        /// must capture its own arguments. courierType is cast to ECourierType for each settings
        /// check.
        /// </summary>
        public Output ExecuteMethod<Input,Output>(Input input, int courierType, Func<Output> vrpFunc)
        {
            Output vrlOutput;
            var vrlShipmentCourierApiLogLine = new ShipmentCourierApiLogLine
            {
                MethodName = vrpFunc.Method.Name,
                ShipmentId = 0,
                ShipmentNumber = "Multiawizacja",
                CourierType = courierType
            };

            try
            {
                // When neither database nor event log logging is on, the call runs without timing
                // or JSON. The finally block still hands the partly filled line to
                // SaveCourierApiLog.
                if (vrcShipmentLogManager.CheckIfSaveLogToDatabase((ECourierType)courierType) ||
                    vrcShipmentLogManager.CheckIfSaveLogToEventLog((ECourierType)courierType))
                {
                    if (vrcShipmentLogManager.CheckIfSaveApiRequestDetails((ECourierType)courierType))
                    {
                        var vrlInputJson = Newtonsoft.Json.JsonConvert.SerializeObject(input);
                        vrlShipmentCourierApiLogLine.InputParameters = vrlInputJson;
                    }

                    vrlShipmentCourierApiLogLine.StartDate = DateTime.Now;

                    vrlOutput = vrpFunc.Invoke();

                    vrlShipmentCourierApiLogLine.StopDate = DateTime.Now;

                    if (vrcShipmentLogManager.CheckIfSaveApiRequestDetails((ECourierType)courierType))
                    {
                        var vrlResultJson = Newtonsoft.Json.JsonConvert.SerializeObject(vrlOutput);
                        vrlShipmentCourierApiLogLine.RequestResult = vrlResultJson;
                    }

                    vrlShipmentCourierApiLogLine.Success = true;
                }
                else
                    vrlOutput = vrpFunc.Invoke();
            }
            catch(Exception exception)
            {
                vrlShipmentCourierApiLogLine.StopDate = DateTime.Now;
                vrlShipmentCourierApiLogLine.Success = false;
                vrlShipmentCourierApiLogLine.RequestResult = exception.Message;
                // Rethrows with the original stack, after the finally block has saved the failed
                // line.
                throw;
            }
            finally
            {
                vrcShipmentLogManager.SaveCourierApiLog(vrlShipmentCourierApiLogLine);
            }

            return vrlOutput;
        }
    }
}
