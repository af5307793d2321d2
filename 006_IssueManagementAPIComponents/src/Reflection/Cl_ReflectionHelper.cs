/*
 * Finds classes by reflection and creates objects from them. GetClassByAssemblies lists the files
 * with the given extension in a folder and drops any path that contains one of several library
 * names. GetClasses then loads each remaining file and yields every class that can be assigned to
 * the given type. CreateInstance builds an object of a found type and passes any constructor
 * arguments to it.
 */
using IssueManagementAPI.Components.Reflection.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace IssueManagementAPI.Components.Reflection
{
  public class Cl_ReflectionHelper : I_ReflectionHelper
  {
    public object CreateInstance(Type vrpClassType, params object[] vrlPrameterList)
    {

      if (vrpClassType != null)
      {
        // Activator chooses the constructor that matches the argument list and throws if none
        // matches.
        return Activator.CreateInstance(vrpClassType, vrlPrameterList);
      }

      // A null type gives null instead of an exception.
      return null;
    }

    /// <summary>
    /// Files are listed from the given path, and known third-party libraries are skipped by
    /// name.
    /// </summary>
    public IEnumerable<Type> GetClassByAssemblies(Type vrpType, string vrpFileExtension, string vrpPath)
    {

      var vrlClassesTypes = new List<Type>();
      var vrlLibrariesPaths = new List<string>();

      if (Directory.Exists(vrpPath))
      {

        // The extension is used as a wildcard suffix, so ".dll" becomes the pattern "*.dll".
        vrlLibrariesPaths = Directory.GetFiles(vrpPath, $"*{vrpFileExtension}").ToList();
        // Contains checks the full path text and is case-sensitive, so a folder name that holds
        // one of these words also drops the file.
        vrlLibrariesPaths = vrlLibrariesPaths.FindAll(f => !f.Contains("DevExpress"));
        vrlLibrariesPaths = vrlLibrariesPaths.FindAll(f => !f.Contains("EntityFramework"));
        vrlLibrariesPaths = vrlLibrariesPaths.FindAll(f => !f.Contains("Autofac"));
        vrlLibrariesPaths = vrlLibrariesPaths.FindAll(f => !f.Contains("AutoMapper"));
        vrlLibrariesPaths = vrlLibrariesPaths.FindAll(f => !f.Contains("Newtonsoft"));
        vrlLibrariesPaths = vrlLibrariesPaths.FindAll(f => !f.Contains("NLog"));

        // GetClasses is a lazy iterator, and AddRange enumerates it here, so every assembly is
        // loaded before the method returns.
        vrlClassesTypes.AddRange(GetClasses(vrlLibrariesPaths, vrpType));
      }

      return vrlClassesTypes;
    }

    private IEnumerable<Type> GetClasses(IEnumerable<string> vrpLibrariesPaths, Type vrpInterfaceType)
    {

      foreach (string file in vrpLibrariesPaths)
      {

        Assembly vrlAssembly = null;
        try
        {

          // A file that fails to load leaves the assembly null, and the file is skipped.
          vrlAssembly = Assembly.LoadFrom(file);

        }
        catch
        {
        }

        if (vrlAssembly != null)
        {

          // IsAssignableFrom also matches abstract classes and the given type itself when that
          // type is a class.
          if (vrlAssembly.GetTypes().Any(x => x.IsClass && vrpInterfaceType.IsAssignableFrom(x)))
          {

            var vrlTypes = vrlAssembly.GetTypes().Where(x => x.IsClass && vrpInterfaceType.IsAssignableFrom(x));

            foreach (var type in vrlTypes)
            {

              yield return type;
            }
          }
        }
      }
    }
  }
}
