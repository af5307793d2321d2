/*
 * Services view contract: SMS and email notice flags, Saturday delivery, DeliveryAt1720, document
 * return, a delivery hour and an integer order type.
 */
using System;

using elmeTia.Controls;

namespace Shipping.View.InPost.Interface
{
	using Shipping.Interface;
      
	internal interface I_InPostServices : I_ParcelDetails
	{
		Boolean SendMessagesViaSMS { get;set; }
		Boolean SendMessagesViaEmail { get; set; }
		Boolean DeliveryOnSaturday { get; set; }
		Boolean DeliveryAt1720 { get; set; }
        Boolean ReturnDocuments { get; set; }
		DateTime DeliveryOnHour { get; set; }
		Int32 OrderType { get; set; }
	}
}
