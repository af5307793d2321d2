/*
 * Writes one ShipmentCourierApiLogLine to the implementation's own destination.
 */
using Shipping.API.ShipmentLog.Entity;

namespace Shipping.API.ShipmentLog.ApiWriter.Interface
{
    public interface I_CourierApiLogWriter
    {
        void SaveCourierApiLog(ShipmentCourierApiLogLine vrpInput);
    }
}
