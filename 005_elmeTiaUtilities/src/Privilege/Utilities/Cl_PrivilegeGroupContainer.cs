namespace elmeTia.Utilities.Privilege.Utilities
{
    /// <summary>
    /// Group of a Cl_PrivilegeContainer.
    /// </summary>
    public class Cl_PrivilegeGroupContainer
    {
    }
}
