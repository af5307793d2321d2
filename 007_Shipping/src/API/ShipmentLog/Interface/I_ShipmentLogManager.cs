/*
 * Saves courier API log lines. It also answers, per courier type, whether logs go to the database
 * or the event log and whether request details are kept.
 */
using Shipping.API.ShipmentLog.Entity;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.API.ShipmentLog.Interface
{
    public interface I_ShipmentLogManager
    {
        void SaveCourierApiLog(ShipmentCourierApiLogLine vrpInput);
        bool CheckIfSaveLogToDatabase(ECourierType vrpCourierType);
        bool CheckIfSaveLogToEventLog(ECourierType vrpCourierType);
        bool CheckIfSaveApiRequestDetails(ECourierType vrpCourierType);
    }
}
