/*
 * Routes a courier API log line to the database writer, the event log writer, or both, as the
 * per-courier shipping parameters decide. Only InPost has such parameters. Every check for any
 * other courier throws InvalidOperationException.
 */
using System;
using Shipping.API.ShipmentLog.ApiWriter.Interface;
using Shipping.API.ShipmentLog.ApiWriter.Enum;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.API.ShipmentLog.Resources;
using ShippingCommon;
using Shipping.API.ShipmentLog.ApiWriter;

namespace Shipping.API.ShipmentLog
{
    public class Cl_ShipmentLogManager : Interface.I_ShipmentLogManager
    {
        private I_CourierApiLogWriterFactory vrcCourierApiLogWriterFactory;

        public Cl_ShipmentLogManager()
        {
            vrcCourierApiLogWriterFactory = new Cl_CourierApiLogWriterFactory();
        }

        /// <summary>
        /// The database check and write run before the event log check. For a non-InPost courier
        /// the first check throws, so nothing is written.
        /// </summary>
        public void SaveCourierApiLog(Entity.ShipmentCourierApiLogLine vrpInput)
        {
            // The int CourierType is cast to ECourierType without validation, so the value must be
            // a member of the enum to match InPost.
            if (CheckIfSaveLogToDatabase((ECourierType)vrpInput.CourierType))
            {
                vrcCourierApiLogWriterFactory.GetCourierLogWriter(E_ApiLogWriteType.Database).SaveCourierApiLog(vrpInput);
            }
            if (CheckIfSaveLogToEventLog((ECourierType)vrpInput.CourierType))
            {
                vrcCourierApiLogWriterFactory.GetCourierLogWriter(E_ApiLogWriteType.EventLog).SaveCourierApiLog(vrpInput);
            }
        }

        public bool CheckIfSaveLogToDatabase(ECourierType vrpCourierType)
        {
            if (vrpCourierType == ECourierType.InPost)
            {
                return Cl_Common.ShippingParameters.SaveApiRequestLogToDataBaseInPost;
            }
            throw new InvalidOperationException(Resources.Exception.NotSupportedCourierType);
        }

        public bool CheckIfSaveLogToEventLog(ECourierType vrpCourierType)
        {
            if (vrpCourierType == ECourierType.InPost)
            {
                return Cl_Common.ShippingParameters.SaveApiRequestLogToEventLogInPost;
            }
            throw new InvalidOperationException(Resources.Exception.NotSupportedCourierType);
        }

        /// <summary>
        /// Same InPost-only rule, answering whether request details should be saved.
        /// </summary>
        public bool CheckIfSaveApiRequestDetails(ECourierType vrpCourierType)
        {
            if (vrpCourierType == ECourierType.InPost)
            {
                return Cl_Common.ShippingParameters.SaveApiRequestDetailsInPost;
            }
            throw new InvalidOperationException(Resources.Exception.NotSupportedCourierType);
        }
    }
}
