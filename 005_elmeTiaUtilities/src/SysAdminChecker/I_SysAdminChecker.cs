/*
 * A single parameterless boolean query for running as administrator.
 */
namespace elmeTia.Utilities.SysAdminChecker
{
    public interface I_SysAdminChecker
    {
        bool IsRunningAsAdmin();
    }
}
