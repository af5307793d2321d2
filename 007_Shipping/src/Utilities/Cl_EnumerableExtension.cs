/*
 * Extension method reporting whether a sequence reference is non-null, without enumerating it.
 */
using System.Collections.Generic;

namespace Shipping
{
    public static class Cl_EnumerableExtension
    {
        public static bool IsNotNull<T>(this IEnumerable<T> vrpEnumerable)
        {
            return vrpEnumerable != null;
        }
    }
}
