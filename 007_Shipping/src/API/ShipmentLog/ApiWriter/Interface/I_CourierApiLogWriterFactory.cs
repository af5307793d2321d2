/*
 * Returns the log writer that matches an E_ApiLogWriteType, either Database or EventLog.
 */
using Shipping.API.ShipmentLog.ApiWriter.Enum;

namespace Shipping.API.ShipmentLog.ApiWriter.Interface
{
    public interface I_CourierApiLogWriterFactory
    {
        I_CourierApiLogWriter GetCourierLogWriter(E_ApiLogWriteType vrpApiLogType);
    }
}
