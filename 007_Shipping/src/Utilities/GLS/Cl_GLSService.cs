/*
 * Keeps one process-wide cServices value in a static field, readable and writable through
 * ServicesAllowed. The value stays null until some caller assigns it. Both accessors first create
 * a static Cl_GLSService instance if none exists yet.
 */
using Shipping.Context;
using Shipping.Couriers;
using Shipping.Cl_GLSWebService;

namespace Shipping.Utilities.GLS
{
    class Cl_GLSService
    {
        private static Cl_GLSService vrcService;

        private static cServices vrcServicesAllowed;

        public static cServices ServicesAllowed
        {
            get
            {
                if (vrcService == null)
                {
                    vrcService = new Cl_GLSService();
                }

                return vrcServicesAllowed;
            }
            set
            {
                if (vrcService == null)
                {
                    vrcService = new Cl_GLSService();
                }
                vrcServicesAllowed = value;
            }
        }

    }
}
