/*
 * List of Cl_DatabaseName entries that can select a database by name or clear the value.
 */
namespace elmeTia.Controls.DatabaseLookUpEdit.Interface
{
    using BaseForms.Interface;
    using Model;

    public interface I_DatabaseLoopUpEdit : I_BaseList<Cl_DatabaseName>
    {
        void SelectDatabase(string vrpDatabaseName);

        void ClearValue();
    }
}
