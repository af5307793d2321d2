/*
 * Wraps the generated DPD SOAP client. Each method opens a new DPDPackageObjServicesService, makes
 * one call with the caller's authorization data, and disposes the client when the using block
 * ends. OrderCourier sends a pickup call, and PrintDispatchConfirmation generates the protocol
 * document.
 */
using Shipping.Context;
using Shipping.Cl_DPDWebService;
using static ShippingCommon.Cl_Common;

namespace Shipping.CourierOperation.CourierMethod.DPD.API
{
    public class Cl_DPDAPIMapper
    {
        public packagesPickupCallResponseV3 OrderCourier(dpdPickupCallParamsV3 vrpPickupCall, authDataV1 vrpAuthorizationData)
        {
            using (Cl_DPDWebService.DPDPackageObjServicesService rlService = new DPDPackageObjServicesService())
            {
                return rlService.packagesPickupCallV3(vrpPickupCall, vrpAuthorizationData);
            }
        }

        public documentGenerationResponseV1 PrintDispatchConfirmation(dpdServicesParamsV1 vrpParameters, authDataV1 vrpAuthorizationData)
        {
            using (Cl_DPDWebService.DPDPackageObjServicesService rlService = new DPDPackageObjServicesService())
            {
                // Output format and page format come from ShippingParameters and are cast to the
                // proxy enums, so the configured numbers must match those enums' values; the two
                // true arguments are their Specified flags.
                return rlService.generateProtocolV1(vrpParameters, (outputDocFormatDSPEnumV1)ShippingParameters.DPDProtocolFormat, true, (outputDocPageFormatDSPEnumV1)ShippingParameters.DPDProtocolPageFormat, true, vrpAuthorizationData);
            }
        }
    }
}
