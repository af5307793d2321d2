/*
 * Builds a registration record for the running program and keeps the stored copy in step with it.
 * Create fills a record from the common program info and this library's file version.
 * VerifyProgramAndCommitToDatabase compares that record with the previously stored one and saves
 * it, together with a history entry, only when there is no stored record or something differs.
 * CanRegister reports whether the registration table exists, and GetDbManager returns a new
 * database manager of the type the verify step takes.
 */
using elmeTia.Utilities.ProgramRegistration.Business;
using elmeTia.Utilities.ProgramRegistration.Entity;
using System.Diagnostics;
using System.Reflection;
using System.Transactions;

namespace elmeTia.Utilities.ProgramRegistration
{
    public class Cl_ProgramRegistration
    {
        /// <summary>
        /// vrpLicense defaults to an empty string, which the verify step treats as no license
        /// given.
        /// </summary>
        public ClE_ProgramRegistration Create(I_Common vrpCommon, string vrpLicense = "")
        {
            return new ClE_ProgramRegistration()
            {
                ProgramId = vrpCommon.CurrentLicense.ProgramId,
                ProgramName = vrpCommon.ProgramName,
                ProgramVersion = vrpCommon.ProgramVersion,
                ApplicationFrameVersion = GetApplicationFrameVersion(),
                License = vrpLicense
            };
        }

        public void VerifyProgramAndCommitToDatabase(ClM_ProgramRegistration vrpProgramRegistrationDbManager, ClE_ProgramRegistration vrpOldProgramRegistration, ClE_ProgramRegistration vrpProgramRegistration)
        {
            // The first registration saves and adds history without a transaction scope.
            if (vrpOldProgramRegistration is null)
            {
                vrpProgramRegistrationDbManager.ProgramRegistrationSave(vrpProgramRegistration);
                vrpProgramRegistrationDbManager.AddToHistory(vrpProgramRegistration);
            }
            else
            {
                // An empty incoming license takes over the stored one, so leaving the license out
                // does not count as a change in the comparison below.
                if (!string.IsNullOrEmpty(vrpOldProgramRegistration.License) && string.IsNullOrEmpty(vrpProgramRegistration.License))
                    vrpProgramRegistration.License = vrpOldProgramRegistration.License;

                if (!vrpProgramRegistration.Equals(vrpOldProgramRegistration))
                {
                    // Id and ProgramScriptsVersion are neither set by Create nor compared by
                    // Equals, so they are copied from the stored record before saving.
                    vrpProgramRegistration.Id = vrpOldProgramRegistration.Id;
                    vrpProgramRegistration.ProgramScriptsVersion = vrpOldProgramRegistration.ProgramScriptsVersion;
                    // The save and the history entry commit together. If either throws, Complete
                    // is skipped and disposing the scope rolls both back.
                    using (TransactionScope vrlScope = new TransactionScope())
                    {
                        vrpProgramRegistrationDbManager.ProgramRegistrationSave(vrpProgramRegistration);
                        vrpProgramRegistrationDbManager.AddToHistory(vrpProgramRegistration);
                        vrlScope.Complete();
                    }
                }
            }
        }

        public bool CanRegister()
        {
            Cl_DatabaseManager vrlDatabaseManager = new Cl_DatabaseManager();
            return vrlDatabaseManager.IsTableExists("tb_pre_ProgramRegistration");
        }

        private string GetApplicationFrameVersion()
        {
            // This reads the file version of the assembly holding this code, not of the host
            // executable.
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }

        public ClM_ProgramRegistration GetDbManager()
        {
            return new ClM_ProgramRegistration();
        }
    }
}
