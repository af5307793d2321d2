/*
 * Contract for a single yes-or-no check whose meaning lies with the implementer.
 */
using System;

namespace Shipping.Utilities.Sphere.Interface
{
	public interface I_SphereChecker
	{
		Boolean CheckSphere();
	}
}
