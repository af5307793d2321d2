/*
 * Tints an image to one colour. A copy is made and every pixel gets the target's red, green and
 * blue while keeping its own alpha, so the shape survives as a silhouette. A null image returns
 * null.
 */
using System.Drawing;

namespace elmeTia.Controls.BaseForms.Utilities.ColorChangers
{
    using Image = System.Drawing.Image;

    public class Cl_IconColorChanger : I_IconColorChanger
    {
        #region ** interface implementation **
        public Image ChangeIconColor(Color vrpColor, Image vrpImage)
        {
            if (vrpImage != null)
            {
                Bitmap vlBitmap = new Bitmap(vrpImage);
                for (int i = 0; i < vlBitmap.Width; i++)
                {
                    for (int j = 0; j < vlBitmap.Height; j++)
                    {
                        var vlPixel = vlBitmap.GetPixel(i, j);
                        // For example, a pixel with alpha 128 and a target of (0,120,215) becomes
                        // ARGB (128,0,120,215).
                        Color vlOutput = Color.FromArgb(vlPixel.A, vrpColor.R, vrpColor.G, vrpColor.B);
                        vlBitmap.SetPixel(i, j, vlOutput);
                    }
                }
                return vlBitmap;
            }
            return null;
        }
        #endregion
    }
}
