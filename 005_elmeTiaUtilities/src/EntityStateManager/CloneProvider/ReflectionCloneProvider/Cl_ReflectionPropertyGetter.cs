/*
 * Lists the instance properties of a type, public and non-public alike, for the clone provider to
 * walk; static properties are not included.
 */
using System;
using System.Reflection;

namespace elmeTia.Utilities.EntityStateManager.CloneProvider.ReflectionCloneProvider
{
    public class Cl_ReflectionPropertyGetter : I_ReflectionPropertyGetter
    {
        public PropertyInfo[] GetPropertiesFromType(Type vrpType)
        {
            return vrpType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }
    }
}
