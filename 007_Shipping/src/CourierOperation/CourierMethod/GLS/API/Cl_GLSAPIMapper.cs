/*
 * Wraps two GLS web-service calls. Each call opens its own client, gets a session for the given
 * courier account, and disposes the client when it returns.
 */
using Shipping.Cl_GLSWebService;
using Shipping.Utilities.GLS;

namespace Shipping.CourierOperation.CourierMethod.GLS.API
{
    public class Cl_GLSAPIMapper 
    {
        public long OrderCourier(int courierAccountId, int[] vrpConsignsIds, string vrpDescription)
        {
            using (Ade2Service vrlGLSWebService = new Ade2Service())
            {
                string vrlGlsSession = Cl_GLSSession.GetSession(courierAccountId);
                // Creates one pickup for all the given consign ids with the description, and
                // returns only the id of the created pickup.
                return vrlGLSWebService.adePickup_Create(vrlGlsSession, vrpConsignsIds, vrpDescription).id;
            }
        }

        public cReceipt PrintDispatchConfirmation(int courierAccountId, int vrpDispatchConfirmationNumber, string vrpMode)
        {
            using (Ade2Service vrlGLSWebService = new Ade2Service())
            {
                return vrlGLSWebService.adePickup_GetReceipt(Cl_GLSSession.GetSession(courierAccountId), vrpDispatchConfirmationNumber, vrpMode);
            }
        }
    }
}
