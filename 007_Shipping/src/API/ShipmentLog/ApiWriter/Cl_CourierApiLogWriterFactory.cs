/*
 * Returns a courier API log writer for the requested target.
 */
using Shipping.API.ShipmentLog.ApiWriter.Interface;
using Shipping.API.ShipmentLog.ApiWriter.Enum;
using System;
using Shipping.API.ShipmentLog.ApiWriter.Writers;
using Shipping.API.ShipmentLog.Resources;

namespace Shipping.API.ShipmentLog.ApiWriter
{
    public class Cl_CourierApiLogWriterFactory : I_CourierApiLogWriterFactory
    {
        public I_CourierApiLogWriter GetCourierLogWriter(E_ApiLogWriteType vrpApiLogType)
        {
            switch (vrpApiLogType)
            {
                // Each call returns a new writer instance.
                case E_ApiLogWriteType.Database:
                    return new DataBaseApiLogWriter();
                case E_ApiLogWriteType.EventLog:
                    return new EventLogApiLogWriter();
                // Any enum value other than Database or EventLog throws InvalidOperationException
                // with the NotSupportedLogType resource message.
                default:
                    throw new InvalidOperationException(Resources.Exception.NotSupportedLogType);
            }
        }
    }
}
