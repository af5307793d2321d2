using elmeTia.Utilities.Sphere;
using elmeTia.Utilities.Sphere.Utilities;
using ShippingCommon;
using System;

namespace Shipping.Utilities.Sphere
{
    public class Cl_SphereChecker : Interface.I_SphereChecker
    {
        /// <summary>
        /// Returns true only under a Subiekt license (Sphere runs on Subiekt) when the subject data can be read. Any
        /// exception is logged and gives false.
        /// </summary>
        public bool CheckSphere()
        {
            if (Cl_Common.Common.CurrentLicense.System == elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.Subiekt)
            {
                using (Cl_Sphere v_Sphere = new Cl_Sphere(E_InsertSystem.Subiekt))
                {
                    InsERT.DanePodmiotu danePodmiotu = null;
                    try
                    {
                        danePodmiotu = v_Sphere.Subiekt.DanePodmiotu;

                        return true;
                    }
                    catch(Exception ex)
                    {
                        Cl_Common.Log.HandleException(ex);
                        return false;
                    }
                    finally
                    {
                        // Releases the COM object on both the success and the failure path, before
                        // the Sphere session is disposed.
                        elmeTia.Utilities.Cl_ComObjectManager.ReleaseObject(danePodmiotu);
                        danePodmiotu = null;
                    }
                }
            }
            return false;
        }
    }
}
