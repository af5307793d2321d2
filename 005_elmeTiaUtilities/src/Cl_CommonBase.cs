/*
 * Keeps the license details, license info, session and icon that each module is given through
 * setter methods, and exposes them through read-only properties. Derived modules supply the name
 * and version. Disposing the module disposes the session it holds, if one was set.
 */
using elmeTia.Utilities.License;
using elmeTia.Utilities.Session.Interface;
using elmeTia.Utilities.Utilities;
using System;
using System.Drawing;

namespace elmeTia.Utilities
{
    /// <summary>
    /// Base class for program modules. License info and session can be set only through I_Common,
    /// so callers must hold the object as that interface.
    /// </summary>
    public abstract class Cl_CommonBase : I_Common, I_ProgramName, IDisposable
    {
        /// <summary>
        /// These fields stay null until their matching setter runs, so the getters return null on a
        /// module that has not been initialised.
        /// </summary>
        I_LicenseDetails vrcLicenseDetails;
        Cl_LicenseInfo vrcLicenseInfo;
        I_Session vrcSession;
        Image vrcProgramIcon;
        public abstract String ProgramVersion { get; }
        public abstract String ProgramName { get; }

        public I_LicenseDetails CurrentLicense
        {
            get { return vrcLicenseDetails; }
        }

        public Cl_LicenseInfo CurrentLicenseInfo
        {
            get { return vrcLicenseInfo; }
        }

        public I_Session Session
        {
            get { return vrcSession; }
        }

        public Image ProgramIcon
        {
            get { return vrcProgramIcon; }
        }

        public void SetLicense(I_LicenseDetails vrpLicense)
        {
            vrcLicenseDetails = vrpLicense;
        }

        void I_Common.SetLicenseInfo(Cl_LicenseInfo vrpLicenseinfo)
        {
            vrcLicenseInfo = vrpLicenseinfo;
        }

        void I_Common.SetSession(I_Session vrpSession)
        {
            vrcSession = vrpSession;
        }

        public void SetProgramIcon(Image vrpProgramIcon)
        {
            vrcProgramIcon = vrpProgramIcon;
        }

        /// <summary>
        /// Defaults to true; a derived module can override it.
        /// </summary>
        public virtual bool IsVisibleInInHub { get { return true; } }

        /// <summary>
        /// Only the session is disposed here; the license objects and the icon image are left to
        /// their owners.
        /// </summary>
        public void Dispose()
        {
            if(vrcSession != null)
            {
                vrcSession.Dispose();
            }
        }
    }
}
