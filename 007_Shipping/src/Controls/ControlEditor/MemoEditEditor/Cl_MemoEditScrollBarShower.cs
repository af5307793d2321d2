/*
 * Switches a MemoEdit's vertical scroll bar on or off based on the size of its content. It
 * measures the text height at the current text-area width, then grows those bounds to include the
 * border. The bar is shown only when the result is taller than the control.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Shipping.Controls.ControlEditor.MemoEditEditor
{
    /// <summary>
    /// Klasa służąca do wyswietlania pasków scrolla w kontrolce MemoEdit
    /// </summary>
    public class Cl_MemoEditScrollBarShower
    {
        /// <summary>
        /// Metoda wyswietlajaca pasek scrolla w kontrolce MemoEdit
        /// </summary>
        /// <param name="vrpMemoEdit"></param>
        public void ShowMemoEditScrollBar(MemoEdit vrpMemoEdit)
        {
            DevExpress.XtraEditors.ViewInfo.MemoEditViewInfo lvcViewInfo = vrpMemoEdit.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.MemoEditViewInfo;
            GraphicsCache lvcGraphics = new GraphicsCache(vrpMemoEdit.CreateGraphics());
            // The height of the wrapped text at the text-area width; a narrower area makes the
            // text wrap more and the height grow.
            int lvcHeight = lvcViewInfo.CalcHeight(lvcGraphics, lvcViewInfo.MaskBoxRect.Width);
            ObjectInfoArgs lvcInfo = new ObjectInfoArgs();
            lvcInfo.Bounds = new Rectangle(new Point(0, 0), new Size(lvcViewInfo.ClientRect.Width, lvcHeight));

            Rectangle lvcRectangle = lvcViewInfo.BorderPainter.CalcBoundsByClientRectangle(lvcInfo);
            lvcGraphics.Dispose();

            // For example, bounds 120 px high in an 80 px control give Vertical, while 60 px give
            // None. Equal heights also give None.
            vrpMemoEdit.Properties.ScrollBars = lvcRectangle.Height > vrpMemoEdit.Height ? ScrollBars.Vertical : ScrollBars.None;
        }
    }
}
