/*
 * Internal control kind: GridView is 0 and PivotGrid is 1.
 */
namespace elmeTia.Controls.ViewControl.Utilities
{
    internal enum E_ControlType
    {
        GridView,

        PivotGrid
    }
}
