/*
 * Declares the parameter set for one program license. It is built from the license type's program
 * id, and Init registers a single global parameter. That parameter is named after the license
 * name, described with the program name, and has an empty default value.
 */
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.License
{
    class Cl_ProgramLicenseParameters : Cl_ParameterBase
    {
        private readonly I_Common vrcCommon;
        private readonly I_LicenseDetails vrcLicenseType;

        public Cl_ProgramLicenseParameters(I_Common vrpCommon, I_LicenseDetails vrpLicenseType) : base(vrpLicenseType.ProgramId, -1, string.Empty, string.Empty)
        {
            vrcCommon = vrpCommon;
            vrcLicenseType = vrpLicenseType;
        }

        protected override void Init()
        {
            InitParam(vrcLicenseType.LicenseName, string.Format("Licencja programu {0}.", vrcCommon.ProgramName), E_DefaultValueType.Global, "", false);
        }
    }
}
