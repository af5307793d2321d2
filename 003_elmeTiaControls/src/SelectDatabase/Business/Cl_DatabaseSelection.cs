/*
 * Opens a modal database or licence selection dialog and, when a licence was chosen, puts it into
 * the common object and records it here. SelectDatabase uses the older dialog and returns whether
 * that dialog asks for an application restart; SelectDatabaseOrLicense uses the connect dialog and
 * returns its connection result. Both read the chosen licence from the dialog before the using
 * block disposes it.
 */
using System.Collections.Generic;
using elmeTia.Utilities;

using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Controls.SelectDatabase.Utilities;
using elmeTia.Controls.SelectDatabase.View;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.SelectDatabase.Business
{
    /// <summary>
    /// Klasa obiektu typu Cl_DatabaseSelection.
    /// </summary>
    public class Cl_DatabaseSelection
    {        
        /// <summary>
        /// Static icon shared by every instance and handed to the older dialog, so it has to be set
        /// before SelectDatabase is called.
        /// </summary>
        public static System.Drawing.Icon ProgramIcon { get; set; }


        public I_LicenseDetails SelectedLicense
        {
            get => vrcSelectedLicense;
            // Setting a non-null licence also changes the global system type in
            // Cl_ProgramProperties; setting null leaves that type unchanged.
            private set
            {
                vrcSelectedLicense = value;
                if (vrcSelectedLicense != null)
                {
                    Cl_ProgramProperties.SystemType = vrcSelectedLicense.System;
                }
            }
        }

        private I_LicenseDetails vrcSelectedLicense;


        public bool SelectDatabase(
            bool vrpStart, bool vrpRestartApplication, IEnumerable<I_LicenseDetails> vrpLicenseTypes,
            I_Common vrpCommon, SqlFilesExecutionCustomEvent vrpCustomEvent, bool vrpExecuteCustomSql = true,
            string vrpScriptsFolder = "",
            elmeTia.Utilities.Initializer.Cl_Initializer vrpInitializer = null)
        {
            bool vrlResult = false;

            using (Frm_SelectDatabase vrlForm = new Frm_SelectDatabase(
                Cl_Connection.ConnectionString, vrpStart, vrpRestartApplication, vrpLicenseTypes, ProgramIcon, vrpCommon,
                vrpExecuteCustomSql,
                vrpScriptsFolder))
            {
                // The initializer and the optional SQL file event handler are attached before
                // ShowDialog, so they are in place while the dialog runs.
                vrlForm.Initializer = vrpInitializer;
                if (vrpCustomEvent != null)
                {
                    vrlForm.SqlFileExecutionCustomEvent += vrpCustomEvent;
                }

                // Any result other than OK returns false and keeps the previous licence; with OK
                // but no licence chosen, only the restart flag is returned.
                if (vrlForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (vrlForm.SelectedLicense != null)
                    {
                        vrpCommon.SetLicense(vrlForm.SelectedLicense);
                        SelectedLicense = vrlForm.SelectedLicense;
                    }
                    vrlResult = vrlForm.RestartAplication;
                }
            }

            return vrlResult;
        }       

        public E_ConnectResult SelectDatabaseOrLicense(
            IEnumerable<I_LicenseDetails> vrpLicenseTypes, I_Common vrpCommon,
            SqlFilesExecutionCustomEvent vrpCustomActionEvent, string vrpScriptsFolder,
            elmeTia.Utilities.Initializer.Cl_Initializer vrpInitializer)
        {
            using (var vrlForm = new Frm_Connect(vrpCommon, vrpLicenseTypes, vrpCustomActionEvent, vrpScriptsFolder, vrpInitializer))
            {
                // Unlike SelectDatabase, the dialog result is not checked here: a licence chosen
                // on the form is applied however the dialog was closed.
                vrlForm.ShowDialog();
                if (vrlForm.SelectedLicense != null)
                {
                    vrpCommon.SetLicense(vrlForm.SelectedLicense);
                    SelectedLicense = vrlForm.SelectedLicense;
                }

                return vrlForm.Result;
            }
        }
    }
}
