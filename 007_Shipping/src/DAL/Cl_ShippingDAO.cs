/*
 * Top-level data access entry point: one connection string feeds a command aggregate for writes
 * and a query aggregate for reads, both created once in the constructor.
 */
using Shipping.DAL.Aggregator;

namespace Shipping.DAL
{
    public class Cl_ShippingDAO : I_ShippingDAO
    {
        public Cl_ShippingDAO(string vrpConnectionString)
        {
            Command = new Cl_CommandAggregate(vrpConnectionString);
            Query = new Cl_QueryAggregate(vrpConnectionString);
        }

        #region Aggregator Interface  

        public I_CommandAggregate Command { get; }
        public I_QueryAggregate Query { get; }

        #endregion Aggregator Interface  
    }
}
