/*
 * Writes a courier API log line to the event log as newline-separated label and value pairs.
 */
using Shipping.API.ShipmentLog.Entity;
using Shipping.API.ShipmentLog.ApiWriter.Interface;
using ShippingCommon;
using elmeTia.Utilities.Log.ExceptionHandler;
using System.Diagnostics;

namespace Shipping.API.ShipmentLog.ApiWriter.Writers
{
    public class EventLogApiLogWriter
        : I_CourierApiLogWriter
    {
        public void SaveCourierApiLog(ShipmentCourierApiLogLine vrpInput)
        {
            // A new handler is built from Cl_Common.Common on every call.
            Cl_EventLogHandler ClL_EventLogHandler = new Cl_EventLogHandler(Cl_Common.Common);

            // ShipmentNumber is written under the label ShipmentName and StopDate under
            // FinishDate. Dates use default ToString formatting. Successful calls are logged as
            // SuccessAudit, failures as Error.
            ClL_EventLogHandler.WriteEventLog(
                "CourierType: " + vrpInput.CourierType.ToString() + "\n" +
                "MethodName: " + vrpInput.MethodName + "\n" +
                "Success: " + vrpInput.Success.ToString() + "\n" +
                "ShipmentId: " + vrpInput.ShipmentId.ToString() + "\n" +
                "ShipmentName: " + vrpInput.ShipmentNumber + "\n" +
                "StartDate: " + vrpInput.StartDate.ToString() + "\n" +
                "FinishDate: " + vrpInput.StopDate.ToString() + "\n" +
                "InputParameters: " + vrpInput.InputParameters + "\n" +
                "Result: " +  vrpInput.RequestResult + "\n", 
                (vrpInput.Success ? EventLogEntryType.SuccessAudit : EventLogEntryType.Error));
        }
    }
}
