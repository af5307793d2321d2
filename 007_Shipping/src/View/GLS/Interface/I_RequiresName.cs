/*
 * Read-only flag telling whether a name must be given.
 */
using System;

namespace Shipping.View.GLS.Interface
{
	internal interface I_RequiresName
	{
		Boolean RequiresName { get; }
	}
}
