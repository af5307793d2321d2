/*
 * Holds an InPost access key together with a numeric ID.
 */
using System;

namespace Shipping.Entity.InPost
{
	public class ClE_InPostAuthorizationData
	{
		public String AccessKey { get; set; }
		public Int32 ID { get; set; }
	}
}
