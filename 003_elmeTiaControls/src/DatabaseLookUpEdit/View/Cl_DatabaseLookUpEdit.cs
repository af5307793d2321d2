/*
 * Database drop-down control that forwards connection-string and selection calls to
 * ClP_DatabaseLookUpEdit, created in CreatePresenter, and carries out that presenter's requests to
 * select or clear a value. Those requests go through InvokeOnUiThreadIfRequired, so the presenter
 * may make them from any thread.
 */
using System.ComponentModel;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Controls.DatabaseLookUpEdit.Interface;
using elmeTia.Controls.DatabaseLookUpEdit.Model;
using elmeTia.Controls.DatabaseLookUpEdit.Presenter;
using elmeTia.Utilities;

namespace elmeTia.Controls.DatabaseLookUpEdit.View
{
    [ToolboxItem(true)]
    public class Cl_DatabaseLookUpEdit : Cl_BaseLookUpEdit<Cl_DatabaseName>, I_DatabaseLoopUpEdit, I_BaseList<Cl_DatabaseName>
    {
        protected override ClP_BaseLookUp<Cl_DatabaseName> CreatePresenter()
        {
            return new ClP_DatabaseLookUpEdit(this);
        }

        public void SetConnectionString(string vrpConnectionString)
        {
            Presenter.SetConnectionString(vrpConnectionString);
        }

        public void SetSelectedDatabase(string vrpDatabaseName)
        {
            Presenter.SetSelectedDatabase(vrpDatabaseName);
        }

        void I_DatabaseLoopUpEdit.SelectDatabase(string vrpDatabaseName)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                EditValue = vrpDatabaseName;
                Refresh();
            });
        }

        void I_DatabaseLoopUpEdit.ClearValue()
        {
            this.InvokeOnUiThreadIfRequired(() => ClearText());
        }

        /// <summary>
        /// Only touches the editor when a value is set, so clearing an empty editor causes no
        /// redraw.
        /// </summary>
        private void ClearText()
        {
            if (EditValue != null)
            {
                EditValue = null;
                Refresh();
            }
        }

        /// <summary>
        /// False while the list is missing or empty.
        /// </summary>
        public bool HasDatabases => Presenter.HasDatabases();

        protected ClP_DatabaseLookUpEdit Presenter => vrcPresenter as ClP_DatabaseLookUpEdit;
    }
}
