/*
 * Collects license strings per program in a list shared by the whole process and created on first
 * access. ClE_LicenseToSave is a record of id, name and license that can only be set through its
 * constructor.
 */
using System.Collections.Generic;

namespace elmeTia.Utilities.Utilities
{
    public class ClE_LicenseToSave 
    {
        #region Constructors
        public ClE_LicenseToSave(int vrpProgramId, string vrpProgramName, string vrpLicense)
        {
            ProgramId = vrpProgramId;
            ProgramName = vrpProgramName;
            License = vrpLicense;
        }
        #endregion
        #region Propeties
        public int ProgramId { get; private set; }

        public string ProgramName { get; private set; }

        public string License { get; private set; }
        #endregion
    }

    public class Cl_LicensesToSave
    {
        #region Fields
        /// <summary>
        /// The field is public, so code can replace it or set it to null directly; the Licenses
        /// getter creates a new empty list whenever it finds null.
        /// </summary>
        public static List<ClE_LicenseToSave> vrcLicenses;
        #endregion
        #region Properties
        public static List<ClE_LicenseToSave> Licenses
        {
            get
            {
                if (vrcLicenses == null)
                {
                    vrcLicenses = new List<ClE_LicenseToSave>();
                }
                return vrcLicenses;
            }
        }
        #endregion
    }
}
