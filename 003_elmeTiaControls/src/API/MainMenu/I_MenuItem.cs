using System.Windows.Forms;

namespace elmeTia.API.MainMenu
{
    /// <summary>
    /// Menu tile that shows its component in the main window.
    /// </summary>
    public interface I_MenuItem : I_MenuObject
    {
        Control Component { get; }
    }
}
