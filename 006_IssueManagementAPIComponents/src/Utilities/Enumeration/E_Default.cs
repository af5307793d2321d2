/*
 * Names -1 as Default, keeping it apart from zero and positive values.
 */
namespace IssueManagementAPI.Components.Utilities.Enumeration
{
    public enum E_Default
    {
        Default = -1
    }
}
