/*
 * Checks CZL credentials by passing the user name and password to the courier client's own test
 * call and turning the outcome into a result object. Any exception becomes a failed result that
 * carries the exception text.
 */
using Shipping.Entity;
using Shipping.Properties;
using System;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    class CL_CZLConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            try
            {
                Couriers.Cl_CzechLogistik courier = new Couriers.Cl_CzechLogistik();
                // An empty user name or password stops the check before any network call and gets
                // the same fixed error text as rejected credentials.
                if (!String.IsNullOrEmpty(vrpConnectionParameters.UserName) && !String.IsNullOrEmpty(vrpConnectionParameters.Password)
                    && courier.TestConnection(vrpConnectionParameters.UserName, vrpConnectionParameters.Password))
                {
                    return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                }
                else
                {
                    return new ClE_Result { Result = false, Message = "Nie poprawny Klucz lub Token." };
                }
            }
            catch (Exception ex)
            {
                return new ClE_Result { Result = false, Message = ex.Message };
            }
        }
    }
}
