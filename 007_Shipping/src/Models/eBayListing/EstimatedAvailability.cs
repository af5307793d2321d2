/*
 * Reports an availability status string with integer counts of estimated available and estimated
 * sold quantity; Root holds a list.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBayListing
{
    public class EstimatedAvailability
    {
        public string estimatedAvailabilityStatus { get; set; }
        public int estimatedAvailableQuantity { get; set; }
        public int estimatedSoldQuantity { get; set; }
    }

}
