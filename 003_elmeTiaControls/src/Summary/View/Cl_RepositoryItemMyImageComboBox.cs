using DevExpress.XtraEditors.Repository;

namespace elmeTia.Controls.Summary.View
{
    /// <summary>
    /// Image combo editor of the summary list's status column.
    /// </summary>
    public class Cl_RepositoryItemMyImageComboBox : RepositoryItemImageComboBox
    {
    }
}
