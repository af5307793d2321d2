/*
 * Attribute carrying one description text, fixed when the attribute is applied.
 */
using System;

namespace ShippingCommon.Utilities
{
	public class Cl_EnumDesc : Attribute
	{
		public string Desc { get; private set; }

		public Cl_EnumDesc(string vrpDesc)
		{
			this.Desc = vrpDesc;
		}
	}
}
