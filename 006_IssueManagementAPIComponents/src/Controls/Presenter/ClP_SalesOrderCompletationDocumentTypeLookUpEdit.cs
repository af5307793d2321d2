/*
 * Shows sales order completion document types in a lookup. LoadDataSource builds a list of
 * Cl_DictionaryType items from the Cl_SalesOrderCompletationDocumentType class and assigns it to
 * the view. Each item is displayed by TypeName and selected by TypeValue. The constructor adds the
 * one column this class defines.
 */
using System.Reflection;



namespace IssueManagementAPI.Components.Controls.Presenter
{
    using IssueManagementAPI.Components.Controls.Interface;

    using elmeTia.Controls.BaseLookUp.Presenter;

    using elmeTia.Utilities.Reflection;

    using IssueManagement.Dictionary;
    public class ClP_SalesOrderCompletationDocumentTypeLookUpEdit : ClP_BaseLookUp<Cl_DictionaryType>
    {
        public ClP_SalesOrderCompletationDocumentTypeLookUpEdit(
            I_SalesOrderCompletationDocumentTypeLookUpEdit vrpView)
            :base(vrpView)
        {
            // The column reads the same TypeName property that DisplayMember returns, so it shows
            // the same text.
            AddColumn(typeof(Cl_DictionaryType).GetProperty("TypeName"), "Typ dokumentu");
        }

        public override void LoadDataSource()
        {
            vrcView.DataSource = Cl_ReflectionManager.CreateListDictionaryTypeFromClass(typeof(Cl_SalesOrderCompletationDocumentType));
        }

        protected override PropertyInfo DisplayMember
        {
            get
            {
                return typeof(Cl_DictionaryType).GetProperty("TypeName");
            }
        }

        protected override string NullText => "Wybierz typ dokumentu";

        protected override PropertyInfo ValueMember
        {
            get
            {
                return typeof(Cl_DictionaryType).GetProperty("TypeValue");
            }
        }
    }
}
