/*
 * Holds a parcel's length, Weidth, Height and Weight as floats.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Shipping.Models
{
	public class Parcels
	{
		public float length { get; set; }
		public float Weidth { get; set; }
		public float Height { get; set; }
		public float Weight { get; set; }
	}
}
