/*
 * Takes a property name from a lambda such as x => x.Name and assigns the value on the given
 * object by reflection.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Shipping.API
{
    public static class Cl_ReflectionHelper
    {
        public static void SetPropertyValue<T, U>(Expression<Func<U, T>> vrpProperty, Object vrpObject, object vrpValue)
        {

            // The lambda body must be a direct member access.
            PropertyInfo vlPropertyInfo = (vrpProperty.Body as MemberExpression).Member as PropertyInfo;

            vrpObject.GetType().GetProperty(vlPropertyInfo.Name).SetValue(vrpObject, vrpValue, null);
        }
    }
}
