/*
 * Names one destination region, identified by an integer Id.
 */
namespace Shipping.Models
{
	public class DestinationRegion
	{
		public int Id { get; set; }

		public string Name { get; set; }
	}
}
