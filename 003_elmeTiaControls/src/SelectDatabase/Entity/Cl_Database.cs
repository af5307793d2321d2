/*
 * Holds a database name, empty by default rather than null, and the system type it belongs to.
 */
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Controls.SelectDatabase.Entity
{
    public class Cl_Database
    {
        public Cl_Database()
        { 
            this.Name = string.Empty;
        }

        public string Name { get; set; }

        public E_SystemType SystemType { get; set; }
    }
}
