/*
 * Error source plus reasons; ToString joins the reasons with tabs and throws if Exceptions is
 * null, because string.Join rejects a null sequence.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.InPost.APIResponse.Shipment.FailedResponse.Entity
{
    public class ClE_ExceptionSummary
    {
        public string Source { get; set; }
        public IEnumerable<ClE_ExceptionReason> Exceptions { get; set; }

        public override string ToString()
        {
            return $@"Source: {Source}, {string.Join("\t", Exceptions)}";
        }
    }
}
