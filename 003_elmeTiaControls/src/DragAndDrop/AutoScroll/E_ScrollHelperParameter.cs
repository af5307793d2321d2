/*
 * Two named auto-scroll constants, 20 and 100, which callers get as numbers by casting to int.
 */
namespace elmeTia.Controls.DragAndDrop.AutoScroll
{
    public enum E_ScrollHelperParameter
    {
        ThreshOldInner = 20,

        ThreshOldOutter = 100,
    }
}
