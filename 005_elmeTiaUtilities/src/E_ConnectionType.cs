/*
 * Chooses a connection string or a SqlConnection; values start at 1, so 0 has no name.
 */
namespace elmeTia.Utilities
{
    using System.Runtime.CompilerServices;

    public enum E_ConnectionType
    {
        ConnectionString = 1,
        SqlConnection = 2
    }
}
