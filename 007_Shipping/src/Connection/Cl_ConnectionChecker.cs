/*
 * Routes a connection test to the checker registered for a courier type and returns that checker's
 * result unchanged.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Entity;

namespace Shipping.Connection
{
    internal class Cl_ConnectionChecker
    {

        private Cl_ConnectionDictionary vrcCourierDicionary = null;

        public Cl_ConnectionChecker()
        {
            vrcCourierDicionary = new Cl_ConnectionDictionary();
        }

        public ClE_Result CheckConnection(ECourierType vrpCourierType, ClE_ConnectionParameter vrpConnectionParameter)
        {
            // A courier type with no registered checker makes the dictionary indexer throw
            // KeyNotFoundException, and it is not caught here.
            return vrcCourierDicionary.GetChecker(vrpCourierType).TestConnection(vrpConnectionParameter);
        }
    }
}
