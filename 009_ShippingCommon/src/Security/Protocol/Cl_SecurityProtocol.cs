/*
 * Sets the process-wide ServicePointManager protocols to TLS 1.2 and 1.3, replacing any previous
 * setting for connections opened afterwards.
 */
using ShippingCommon.Security.Protocol.Interface;
using System.Net;

namespace ShippingCommon.Security.Protocol
{
	public class Cl_SecurityProtocol : I_SecurityProtocol
	{
		#region I_SecurityProtocol Members
		public void SetSecurityProtocol()
		{
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
		}
		#endregion
	}
}
