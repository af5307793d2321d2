/*
 * Loader kinds with explicit values 0 and 1, so StandardLoader is the enum default.
 */
namespace elmeTia.Controls.BaseForms.View
{
    public enum E_LoaderType
    {
        StandardLoader = 0,

        PanelLoader = 1
    }
}
