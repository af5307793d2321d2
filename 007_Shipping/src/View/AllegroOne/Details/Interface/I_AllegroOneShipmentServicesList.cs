/*
 * Exposes the Allegro One shipment services of a list as one readable and settable collection.
 */
using System.Collections.Generic;

using Shipping.View.AllegroOne.Details.Model;

namespace Shipping.View.AllegroOne.Details.Interface
{
	public interface I_AllegroOneShipmentServicesList
	{
		ICollection<AllegroOneShipmentService> DataSource { get; set; }
	}
}
