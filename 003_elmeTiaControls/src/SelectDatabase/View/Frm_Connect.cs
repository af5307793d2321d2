/*
 * Wraps the UC_Connect control in a fixed dialog. The constructor hands the control its common
 * settings, license types, SQL-file event, initializer and scripts folder, and the form reads
 * Result and SelectedLicense back from it after it closes. Closing asks the user to confirm unless
 * the control has set Restart.
 */
using elmeTia.Controls.SelectDatabase.Business;
using elmeTia.Controls.SelectDatabase.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.Utilities;
using System.Collections.Generic;

namespace elmeTia.Controls.SelectDatabase.View
{
    internal partial class Frm_Connect
    {
        //-----------------------------------------------------------------------
        public Frm_Connect(I_Common vrpCommon, IEnumerable<I_LicenseDetails> vrpLicenseTypes, SqlFilesExecutionCustomEvent vrpCustomActionEvent, string vrpScriptsPath, Cl_Initializer vrpInitializer)
        {
            InitializeComponent();

            Icon = Cl_DatabaseSelection.ProgramIcon;
            Text = vrpCommon.ProgramName;

            // These assignments overwrite the nulls and the empty folder that InitializeComponent
            // set on the control, so they must come after it.
            vruConnect.CommonProperties = vrpCommon;
            vruConnect.SqlFileExecutionCustomEvent = vrpCustomActionEvent;
            vruConnect.LicenseTypes = vrpLicenseTypes;
            vruConnect.Initializer = vrpInitializer;
            vruConnect.ScriptsFolder = vrpScriptsPath;
        }//------------------------------------------------------------------------------

        //-----------------------------------------------------------------------
        #region Events
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }//----------------------------------------------

        private void Frm_Connect_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // When Restart is true, no question is asked. Otherwise the close, including one
            // started by btnClose, is cancelled when the answer compares equal to false.
            if (!vruConnect.Restart && Cl_Message.Messages.Question(Cl_SelectDatabaseUtilities.vrcCloseWindowQuestion) == false)
            {
                e.Cancel = true;
            }
        }//----------------------------------------------
        #endregion

        //-----------------------------------------------------------------------
        #region Properties
        public E_ConnectResult Result => vruConnect.Result;
        public I_LicenseDetails SelectedLicense => vruConnect.SelectedLicense;
        #endregion
    }
}
