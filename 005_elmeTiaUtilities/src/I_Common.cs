/*
 * Describes a hosted program: its name, version, icon, license, license info and session. Each of
 * these except name and version is set through its own Set method and read back through a get-only
 * property, and the program is disposable.
 */
namespace elmeTia.Utilities
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using elmeTia.Utilities.License;
    using elmeTia.Utilities.Session.Interface;
    using elmeTia.Utilities.Utilities;

    public interface I_Common : I_ProgramName, IDisposable
    {
        void SetLicense(I_LicenseDetails vrpLicense);
        void SetLicenseInfo(Cl_LicenseInfo vrpLicenseInfo);
        void SetProgramIcon(Image vrpProgramIcon);
        void SetSession(I_Session vrpSession);

        /// <summary>
        /// Has no setter and no Set method, so only the implementation decides its value.
        /// </summary>
        bool IsVisibleInInHub { get; }

        I_LicenseDetails CurrentLicense { get; }
        Cl_LicenseInfo CurrentLicenseInfo { get; }
        Image ProgramIcon { get; }
        string ProgramVersion { get; }
        I_Session Session { get; }
    }
}
