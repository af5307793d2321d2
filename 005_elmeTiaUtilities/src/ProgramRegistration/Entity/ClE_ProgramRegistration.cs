/*
 * Holds one stored program registration. Equality compares only ProgramId, ProgramName,
 * ProgramVersion, ApplicationFrameVersion and License, so Id and ProgramScriptsVersion never make
 * two records differ.
 */
using System;

namespace elmeTia.Utilities.ProgramRegistration.Entity
{
    public class ClE_ProgramRegistration : IEquatable<ClE_ProgramRegistration>
    {
        public int Id { get; set; }


        public int ProgramId { get; set; }

        public string ApplicationFrameVersion { get; set; }

        public string ProgramName { get; set; }

        public string ProgramVersion { get; set; }

        public string ProgramScriptsVersion { get; set; }

        public string License { get; set; }

        #region IEquatable<ClE_ProgramRegistration> Members

        /// <summary>
        /// The strings are compared with string.Equals on this instance's values, an ordinal,
        /// case-sensitive comparison. The compared properties of this instance must therefore be
        /// non-null.
        /// </summary>
        public bool Equals(ClE_ProgramRegistration vrpProgramRegistration)
        {
            return ProgramId.Equals(vrpProgramRegistration.ProgramId)
                       && ProgramName.Equals(vrpProgramRegistration.ProgramName)
                       && ProgramVersion.Equals(vrpProgramRegistration.ProgramVersion)
                       && ApplicationFrameVersion.Equals(vrpProgramRegistration.ApplicationFrameVersion)
                       && License.Equals(vrpProgramRegistration.License);
        }

        #endregion
    }
}
