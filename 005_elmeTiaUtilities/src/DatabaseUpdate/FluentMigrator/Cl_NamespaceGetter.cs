/*
 * Lists the namespaces of classes in this assembly that begin with a given prefix. If the types
 * cannot be loaded, it logs each loader exception's message, plus the fusion log for missing
 * files, and then rethrows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using elmeTia.Utilities.Log.AppFrameLogger;

namespace elmeTia.Utilities.DatabaseUpdate.FluentMigrator
{
	public class Cl_NamespaceGetter
	{
		public IEnumerable<string> GetNamespaces(string vrpFromNamespace)
		{
			try
			{
				// The match is by string prefix, so "A.B" also matches "A.BC". Each class adds one
				// entry, so a namespace appears once for every class it holds.
				return typeof(Cl_NamespaceGetter).Assembly.GetTypes()
					.Where(vrlAssembly => vrlAssembly.IsClass && vrlAssembly.Namespace != null && vrlAssembly.Namespace.StartsWith(vrpFromNamespace))
					.Select(vrlAssembly => vrlAssembly.Namespace)
					.ToList();
			}
			catch (ReflectionTypeLoadException ex)
			{
				var lvrSb = new StringBuilder();

				foreach (Exception lvrExSub in ex.LoaderExceptions)
				{
					lvrSb.AppendLine(lvrExSub.Message);

					var lvrFileNotFoundException = lvrExSub as FileNotFoundException;
					if (lvrFileNotFoundException != null && !string.IsNullOrEmpty(lvrFileNotFoundException.FusionLog))
					{
						lvrSb.AppendLine("Fusion Log:");
						lvrSb.AppendLine(lvrFileNotFoundException.FusionLog);
					}
					lvrSb.AppendLine();
				}
				string errorMessage = lvrSb.ToString();

				Cl_AppFrameLogger.Logger.Error(errorMessage);

				// The bare throw keeps the original ReflectionTypeLoadException and its stack
				// trace.
				throw;
			}
		}
	}
}
