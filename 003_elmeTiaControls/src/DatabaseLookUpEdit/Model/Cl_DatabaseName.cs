/*
 * Holds one database name, the row type listed by the database lookup.
 */
namespace elmeTia.Controls.DatabaseLookUpEdit.Model
{
    public class Cl_DatabaseName
    {
        public string Name { get; set; }
    }
}
