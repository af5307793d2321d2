/*
 * Creates an instance of a type with arguments, and collects types from assemblies found by file
 * extension under a path.
 */
using System;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.Reflection.Interface
{
    public interface I_ReflectionHelper
    {
        object CreateInstance(Type vrpClassType, params object[] vrlPrameterList);

        IEnumerable<Type> GetClassByAssemblies(Type vrpType, string vrpFileExtension, string vrpPath);
    }
}
