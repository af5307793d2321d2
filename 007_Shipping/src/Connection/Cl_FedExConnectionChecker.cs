/*
 * Tests a FedEx access key by requesting the available services for a fixed postcode. The response
 * is ignored, so success means the call did not throw, and any exception's message becomes the
 * failure text.
 */
using Shipping.Entity;
using Shipping.Properties;
using System;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_FedExConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            try
            {
                using (Cl_FedExWebService.iKlientService rlcInstance = new Cl_FedExWebService.iKlientService())
                {
                    rlcInstance.pobierzDostepneUslugi(vrpConnectionParameters.AccessKey, "41-700");

                    return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                }
            }
            catch (Exception ex)
            {
                return new ClE_Result { Result = false, Message = ex.Message };
            }
        }
    }
}
