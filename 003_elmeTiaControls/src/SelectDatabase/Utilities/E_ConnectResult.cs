/*
 * Outcome of a connect step: a database was selected, a license was selected, or neither.
 */
namespace elmeTia.Controls.SelectDatabase.Utilities
{
    public enum E_ConnectResult
    {
        DatabaseSelected,

        LicenseSelected,

        None
    }
}
