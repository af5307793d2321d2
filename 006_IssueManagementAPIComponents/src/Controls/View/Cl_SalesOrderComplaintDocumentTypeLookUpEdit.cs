/*
 * Lookup edit control that implements the completion document type view interface. Its columns,
 * data source and display and value members come from
 * ClP_SalesOrderCompletationDocumentTypeLookUpEdit.
 */
namespace IssueManagementAPI.Components.Controls.View
{
    using IssueManagementAPI.Components.Controls.Interface;
    using IssueManagementAPI.Components.Controls.Presenter;

    using elmeTia.Controls.BaseForms.Interface;
    using elmeTia.Controls.BaseLookUp.View;
    using elmeTia.Controls.BaseLookUp.Presenter;

    using elmeTia.Utilities.Reflection;

    public class Cl_SalesOrderComplaintDocumentTypeLookUpEdit :
        Cl_BaseLookUpEdit<Cl_DictionaryType>, I_SalesOrderCompletationDocumentTypeLookUpEdit
    {
        public Cl_SalesOrderComplaintDocumentTypeLookUpEdit()
        {
        }

        /// <summary>
        /// Passing this makes this control the view whose DataSource the presenter fills.
        /// </summary>
        protected override ClP_BaseLookUp<Cl_DictionaryType> CreatePresenter()
            => new ClP_SalesOrderCompletationDocumentTypeLookUpEdit(this);
    }
}
