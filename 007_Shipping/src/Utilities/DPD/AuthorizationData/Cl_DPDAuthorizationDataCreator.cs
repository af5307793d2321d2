/*
 * Builds the authDataV1 credentials for the DPD web service, either from a DPD shipment's account
 * or from three explicit strings. Both overloads parse the FID text to int and mark it as
 * specified.
 */
namespace Shipping.Utilities.DPD.AuthorizationData
{
    using System;
    using Shipping.Cl_DPDWebService;
    using Shipping.Context;

    /// <summary>
    /// Klasa odpowiedzialna za tworzenie danych autoryzacyjnych DPD.
    /// </summary>
    internal class Cl_DPDAuthorizationDataCreator
    {
        public authDataV1 CreateAuthorizationData(tb_cur_ShipmentDPD vrpShipment)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text and gives 0 for null.
            // masterFidSpecified must be true, or XML serialization leaves masterFid out of the
            // request.
            return new authDataV1
            {
                masterFid = Convert.ToInt32(vrpShipment.Account.DecryptedAdditionalParam1),
                masterFidSpecified = true,
                login = vrpShipment.Account.Login,
                password = vrpShipment.Account.DecryptedPassword
            };
        }

        public authDataV1 CreateAuthorizationData(string vrpFID, string vrpLogin, string vrpPassword)
        {
            return new authDataV1
            {
                masterFid = Convert.ToInt32(vrpFID),
                masterFidSpecified = true,
                login = vrpLogin,
                password = vrpPassword
            };
        }
    }
}
