/*
 * Four default-value scopes numbered 1 to 4; 0 has no name.
 */
namespace elmeTia.Utilities.Parameter.Utilities
{
    using System.Runtime.CompilerServices;

    public enum E_DefaultValueType
    {
        Global = 1,
        User = 2,
        Workstation = 3,
        UserWorkstation = 4
    }
}
