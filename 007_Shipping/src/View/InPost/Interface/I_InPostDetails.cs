/*
 * Shipment details view contract. The payment way, box machine and dispatch point lists are
 * write-only and feed the view, while the authorization data and the parcel type are read-only and
 * are read back from it. The insurance and cash-on-delivery amounts, the weekend flag and the
 * shipment record can be both read and set.
 */
using System.Collections.Generic;

using Shipping.Application.Shared.InPost.Parcel.Enumeration;

using elmeTia.Controls;

using Shipping.Context;

using Shipping.Entity.InPost;

using Shipping.Utilities;
using Shipping.Utilities.InPost.Entity;

namespace Shipping.View.InPost.Interface
{
	using Shipping.Interface;

	internal interface I_InPostDetails : I_ParcelDetails
	{
		tb_cur_ShipmentInPost Shipment { get; set; }

		IEnumerable<Cl_DictionaryObject> PaymentWay { set; }

		IEnumerable<ClE_InPostBoxMachine> BoxMachine { set; }

		IEnumerable<ClE_InPostDispatchPoint> DispatchPoint { set; }

        ClE_InPostAuthorizationData InPostAuthorizationData { get; }

		decimal InsuranceValueInPost { get; set; }

        decimal CODValueInPost { get; set; }

		EInPostParcelType ParcelType { get; }

		bool WeekendShipment { get; set; }
	}
}
