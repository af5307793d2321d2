/*
 * Pairs a buffer id with the shipments the remote service listed for it.
 */
using Shipping.Cl_PPLWebService;
using System.Collections.Generic;

namespace Shipping.Utilities.PPL.EnvelopeCleaner.Entity
{
    public class ClE_BufforWithShipments
    {
        public int BufforId { get; set; }

        public List<przesylkaType> BufforShipments { get; set; }
    }
}
