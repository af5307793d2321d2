/*
 * Holds only the name of a dispatch point listed for an organization.
 */
namespace Shipping.Utilities.InPost.Entity
{
    public class ClE_InPostDispatchPoint
    {
        public string PointName { get; set; }
    }
}
