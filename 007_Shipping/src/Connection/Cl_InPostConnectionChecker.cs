/*
 * Tests InPost ShipX access by passing the access key and the numeric user name to the courier
 * client's test call. A failed pre-check and a false test both give the same access-key-or-ID
 * message.
 */
using Shipping.Entity;
using Shipping.Properties;
using System;
using Shipping.Couriers;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_InPostConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            try
            {
                Cl_InPostShipX rlcInPost = new Cl_InPostShipX();
                int rlcIntUserName = 0;
                // The user name must parse as a non-zero integer, so "0" or "12a" fail before any
                // network call. The original string, not the parsed number, is then passed on.
                if (!string.IsNullOrEmpty(vrpConnectionParameters.AccessKey) && int.TryParse(vrpConnectionParameters.UserName, out rlcIntUserName) && rlcIntUserName != 0 &&
                    rlcInPost.TestConnection(vrpConnectionParameters.AccessKey, Convert.ToString(vrpConnectionParameters.UserName)))
                    return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                else
                    return new ClE_Result { Result = false, Message = Resources.WrongAccessKeyOrOrganizationId };
            }
            catch (Exception ex)
            {
                return new ClE_Result { Result = false, Message = ex.Message };
            }
        }
    }
}
