/*
 * Loads an assembly from a file path; as a MarshalByRefObject it can be called from another
 * application domain.
 */
using System;
using System.Reflection;

namespace elmeTia.Utilities.AssemblyLoader
{
	public class Cl_AssemblyLoader : MarshalByRefObject
	{
		public Assembly GetAssembly(string vrpAssemblyPath)
		{
			return Assembly.LoadFrom(vrpAssemblyPath);
		}
	}
}
