/*
 * Releases a COM object's runtime-callable wrapper via Marshal.ReleaseComObject; a null argument
 * is ignored and never passed on.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace elmeTia.Utilities
{
    public static class Cl_ComObjectManager
    {
        public static void ReleaseObject(object vrpObject)
        {
            if (vrpObject != null)
            {
                Marshal.ReleaseComObject(vrpObject);
                vrpObject = null;
            }
        }
    }
}
