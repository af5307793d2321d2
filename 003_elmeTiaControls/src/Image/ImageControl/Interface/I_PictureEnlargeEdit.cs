/*
 * Read-only System.Drawing image of a picture control.
 */
namespace elmeTia.Controls.Image.ImageControl.Interface
{
    using System.Drawing;

    public interface I_PictureEnlargeEdit
    {
        Image Image { get; }
    }
}
