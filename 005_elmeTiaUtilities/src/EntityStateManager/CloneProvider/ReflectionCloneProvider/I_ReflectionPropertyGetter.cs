/*
 * Returns the PropertyInfo array for a given Type, with the selection left to the implementation.
 */
namespace elmeTia.Utilities.EntityStateManager.CloneProvider.ReflectionCloneProvider
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    public interface I_ReflectionPropertyGetter
    {
        PropertyInfo[] GetPropertiesFromType(Type vrpType);
    }
}
