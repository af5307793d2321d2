/*
 * Answers the questions the reflection clone provider asks about a property or value: whether it
 * is copied as a plain value, whether it is a collection, whether it is shared because its
 * accessors are virtual, and whether it can be written.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace elmeTia.Utilities.EntityStateManager.CloneProvider.ReflectionCloneProvider
{
    public class Cl_ReflectionPropertyChecker : I_ReflectionPropertyChecker
    {
        public bool IsValueProperty(PropertyInfo vrpProperty)
        {
            // Any struct, including DateTime, Guid and nullable types, counts as a value property;
            // string is the one reference type added.
            if (vrpProperty.PropertyType.IsValueType || vrpProperty.PropertyType.IsEnum || vrpProperty.PropertyType == typeof(string))
            {
                return true;
            }

            return false;
        }

        public bool IsCollection(object vrpObject)
        {
            // Matches only sequences of reference-type items, such as List<Customer>. A List<int>
            // or a byte[] is not IEnumerable<object>, so it is treated as a plain object.
            if (vrpObject is IEnumerable<object>)
            {
                return true;
            }

            return false;
        }

        public bool IsVirtualProperty(System.Reflection.PropertyInfo vrpProperty)
        {
            // Starts true and turns false if any accessor is not virtual. GetAccessors returns
            // only public accessors, so a property with no public accessor counts as virtual.
            // Methods that implement an interface also report IsVirtual.
            bool isVirtual = true;

            if (vrpProperty == null)
            {
                throw new ArgumentException("Właściwość nie istnieje");
            }

            var accessors = vrpProperty.GetAccessors();

            foreach (var item in accessors)
            {
                if (!item.IsVirtual)
                {
                    isVirtual = false;
                }
            }

            return isVirtual;
        }

        public bool IsWriteable(System.Reflection.PropertyInfo vrpProperty)
        {
            return vrpProperty.CanWrite;
        }
    }
}
