/*
 * Services panel contract: delivery type and timing, cash on delivery with its amount, and extra
 * service flags. SetServiceVisibilityBaseOnOrderType adjusts which services are visible for a
 * given E_OrderTypeDPD.
 */
using System;

using DevExpress.XtraEditors;

using Shipping.Utilities.DPD.Enumeration;

namespace Shipping.View.DPD.Interface
{
	using Shipping.Interface;

	internal interface I_ServicesDPD
	{
		Int32 DeliveryTypeDPD { get; set; } 
		DateTime DefineHourDPD { get; set; }
		Int32 DeliveryPeriodId { get; set; }
		Int32 DeliveryKindDPD { get; set; }
		Int32 DeliveryCustomerKindDPD { get; set; }
		Boolean CodDPD { get; set; }
		Decimal CodValueDPD { get; set; }
		Boolean DutyDPD { get; set; }
		Boolean DedicatedDeliveryDPD { get; set; }
		Boolean DeliveryToOwnHandDPD { get; set; }
		Boolean CarryInDPD { get; set; }
		Int32 ReturnServiceDPD { get; set; }
		RadioGroup DeliveryTypeControl { get; set; }
		/// <summary>
		/// These events return a value, so the view pulls the delivery type and the package weight
		/// from its handler; with several handlers attached, only the last handler's result comes
		/// back.
		/// </summary>
		event Func<Int32> ShipmentDeliveryTypeChangeEvent;
		event Func<Decimal> PackageWeightGetEvent;
		void SetServiceVisibilityBaseOnOrderType(E_OrderTypeDPD vrpOrderType);
		void SetDefaultDeliveryType();
	}
}
