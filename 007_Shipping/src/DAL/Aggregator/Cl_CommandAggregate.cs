/*
 * Builds the write-side service set from one connection string; it currently exposes only the
 * courier account command service, created once in the constructor.
 */
using Shipping.DAL.Services.Command.CourierAccount;

namespace Shipping.DAL.Aggregator
{
    public class Cl_CommandAggregate : I_CommandAggregate
    {


        public Cl_CommandAggregate(string vrpConnectionString)
        {
            CourierAccountCommandService = new Cl_CourierAccountCommandService(vrpConnectionString);
        }

        public I_CourierAccountCommandService CourierAccountCommandService { get; }
    }
}
