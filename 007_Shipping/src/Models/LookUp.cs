/*
 * Generic lookup entry with a display name, a LookType string and an Active flag, keyed by
 * LookUpsId.
 */
using System.ComponentModel.DataAnnotations;



namespace Shipping.Models
{
	public class LookUp
	{
		[Key]
		public int LookUpsId { get; set; }
		public string DisplayName { get; set; }
		public string LookType { get; set; }
		public bool Active { get; set; }

	}

}
