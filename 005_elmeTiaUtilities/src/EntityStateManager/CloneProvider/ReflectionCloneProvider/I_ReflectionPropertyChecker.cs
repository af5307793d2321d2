/*
 * Classifies properties for reflection-based cloning as value, virtual or writable. IsCollection
 * inspects an object instance, while the other three checks inspect a PropertyInfo.
 */
namespace elmeTia.Utilities.EntityStateManager.CloneProvider.ReflectionCloneProvider
{
    using System.Reflection;
    using System.Runtime.CompilerServices;

    public interface I_ReflectionPropertyChecker
    {
        bool IsCollection(object vrpObject);
        bool IsValueProperty(PropertyInfo vrpProperty);
        bool IsVirtualProperty(PropertyInfo vrpProperty);
        bool IsWriteable(PropertyInfo vrpProperty);
    }
}
