/*
 * Tests DHL credentials by making one real read call with them. It uses the service-point service
 * when the parameters mark a parcel service and the main shipment service otherwise. Success means
 * only that the call returned without throwing, and the response is discarded. Any exception,
 * including a rejected login, becomes a failed result that holds the exception message.
 */
using System;
using elmeTia.Utilities;
using Shipping.Entity;
using Shipping.Properties;
using elmeTia.Utilities.Security;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_DHLConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            try
            {
                if (vrpConnectionParameters.Decrypt && !String.IsNullOrEmpty(vrpConnectionParameters.Password))
                    vrpConnectionParameters.Password = vrpConnectionParameters.Password;

                if (vrpConnectionParameters.IsParcelService)
                {
                    // The lookup uses a fixed city and postcode with radius 1, only as a small
                    // request that still needs valid auth data.
                    using(var vrcDHLPointService = new Cl_DHLPointWebService.ServicePointMethodsService())
                    {
                        vrcDHLPointService.getNearestServicepoints(
                            new Cl_DHLPointWebService.GetNearestServicepointsStructure
                            {
                                authData = new Cl_DHLPointWebService.AuthdataStructure
                                {
                                    username = vrpConnectionParameters.UserName,
                                    password = vrpConnectionParameters.Password
                                },
                                city = "Bytom",
                                postcode = "41902",
                                radius = 1
                            }
                        );
                    }
                }
                else
                {
                    using (var vrpDHLService = new Cl_DHLWebService.DHL24WebapiService())
                    {
                        var vrcAuthData = new Cl_DHLWebService.AuthData
                        {
                            username = vrpConnectionParameters.UserName,
                            password = vrpConnectionParameters.Password
                        };

                        // Both bounds are date-only strings in yyyy-MM-dd form taken from the
                        // local clock, one day before and one day after today. The last argument
                        // limits the list to 10 entries.
                        vrpDHLService.getMyShipments(
                                            vrcAuthData,
                                            DateTime.Now.AddDays(-1).Date.ToString("yyyy-MM-dd"),
                                            DateTime.Now.AddDays(1).Date.ToString("yyyy-MM-dd"),
                                            10
                        );
                    }
                }
                // Reached only when the chosen service call returned without an exception.
                return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
            }
            catch (Exception ex)
            {
                return new ClE_Result { Result = false, Message = ex.Message };
            }
        }
    }
}
