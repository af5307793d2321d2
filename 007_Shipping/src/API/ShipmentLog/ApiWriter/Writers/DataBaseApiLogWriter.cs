/*
 * Writes one courier API log line to the database through
 * Cl_Model.Instance.ShipmentCourierApiLogInsert. It passes every field of the line in order,
 * followed by the system user id and the current user's full name.
 */
using Shipping.API.ShipmentLog.Entity;
using Shipping.API.ShipmentLog.ApiWriter.Interface;
using ShippingCommon;
using Shipping.Model;
using elmeTia.Utilities;

namespace Shipping.API.ShipmentLog.ApiWriter.Writers
{
    public class DataBaseApiLogWriter
        : I_CourierApiLogWriter
    {
        public void SaveCourierApiLog(ShipmentCourierApiLogLine vrpInput)
        {
            // Cl_ProgramProperties.SystemUser and User must be set before logging, since their
            // members are read directly.
            Cl_Model.Instance.ShipmentCourierApiLogInsert(vrpInput.CourierType,
                                      vrpInput.MethodName,
                                      vrpInput.Success,
                                      vrpInput.ShipmentId,
                                      vrpInput.ShipmentNumber,
                                      vrpInput.StartDate,
                                      vrpInput.StopDate,
                                      vrpInput.InputParameters,
                                      vrpInput.RequestResult,
                                      Cl_ProgramProperties.SystemUser.Id,
                                      Cl_ProgramProperties.User.FullName);
        }
    }
}
