/*
 * Checks the AllegroOne link by asking a new courier client to test its connection. The passed
 * parameters are never read, so the test runs with whatever account that client uses on its own.
 */
using Shipping.Entity;
using Shipping.Properties;
using System;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    class Cl_AllegroOneConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            try
            {
                Couriers.Cl_AllegroOne courier = new Couriers.Cl_AllegroOne();
                // A false return and a thrown exception both give a failed result, but only the
                // exception path passes its own message through.
                if (courier.TestConnection())
                {
                    return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                }
                else
                {
                    return new ClE_Result { Result = false, Message = "Nie udało się połączyć z api aktualnym kontem" };
                }
            }
            catch (Exception ex)
            {

                return new ClE_Result { Result = false, Message = ex.Message };
            }
        }
    }
}
