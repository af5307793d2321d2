/*
 * NotEditable is 0, so a parameter level defaults to not editable.
 */
namespace elmeTia.Utilities.Parameter.Utilities
{
    using System.Runtime.CompilerServices;

    public enum E_ParameterLevel
    {
        NotEditable,
        UserEditable
    }
}
