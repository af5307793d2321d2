/*
 * Tests PPL credentials by getting the web service from a getter, which picks the production or
 * test environment from the shared shipping parameters, and then calling its hello method.
 * Returning without an exception counts as success.
 */
using Shipping.Entity;
using Shipping.Properties;
using Shipping.Utilities.PPL;
using System;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_PPLConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {

            // The getter is built outside the try block, so a failure in its constructor
            // propagates instead of becoming a failed result.
            Cl_PPLServiceGetter vrpPPLServiceGetter = new Cl_PPLServiceGetter(ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment);
            try
            {
                using (Cl_PPLWebService.ElektronicznyNadawca rlcInstance = vrpPPLServiceGetter.GetWebService(vrpConnectionParameters.UserName, vrpConnectionParameters.Password))
                {
                    rlcInstance.hello("test");
                }
                return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
            }
            catch (Exception ex)
            {
                return new ClE_Result { Result = false, Message = ex.Message };
            }
        }
    }
}
