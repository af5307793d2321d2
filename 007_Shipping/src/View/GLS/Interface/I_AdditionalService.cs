/*
 * Service-bound contract that exposes its E_GLSService and receives an I_ServiceStatus object.
 */
using Shipping.Utilities.GLS;

namespace Shipping.View.GLS.Interface
{
	internal interface I_AdditionalService
	{
		E_GLSService AdditionalService { get; }

		void GetServiceStatusObject(I_ServiceStatus vrpServiceStatus);
	}
}
