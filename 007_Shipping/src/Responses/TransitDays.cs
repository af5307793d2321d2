/*
 * Holds a description with minimum and maximum transit times, both kept as strings.
 */
namespace Shipping.Responses
{
    
    public class TransitDays
    {
        public string description { get; set; }

        public string minimumTransitTime { get; set; }

        public string maximumTransitTime { get; set; }
    }

}
