/*
 * Applies its style in one call that takes no arguments.
 */
namespace elmeTia.Controls.Touch.Utils
{
    public interface I_StyleSetter
    {
        void SetStyle();
    }
}
