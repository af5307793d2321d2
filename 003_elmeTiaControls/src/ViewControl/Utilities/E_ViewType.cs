/*
 * View kind: None is 0, Public is 1 and Private is 2.
 */
namespace elmeTia.Controls.ViewControl.Utilities
{
    public enum E_ViewType
    {
        None = 0,

        Public,

        Private
    }
}
