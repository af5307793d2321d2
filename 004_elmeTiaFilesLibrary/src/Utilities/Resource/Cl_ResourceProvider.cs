/*
 * Looks up a message text by code in a named resource file of this assembly, falling back to the
 * code itself.
 */
using System.Reflection;
using System.Resources;

namespace elmeTia.FilesLibrary.Utilities.Resource
{
    internal class Cl_ResourceProvider
    {
        internal static string GetMessageDescription(string vrpCode, string vrpResourceFile)
        {
            // When the lookup yields null or an empty string, the code is returned unchanged: "X1"
            // returns "X1".
            string lrlResult = vrpCode;

            ResourceManager lrlResourceManager = new ResourceManager(vrpResourceFile, Assembly.GetExecutingAssembly());

            var lrlCodeResource = lrlResourceManager.GetString(vrpCode);

            if (!string.IsNullOrEmpty(lrlCodeResource))
            {
                lrlResult = lrlCodeResource;
            }
            return lrlResult;
        }
    }
}
