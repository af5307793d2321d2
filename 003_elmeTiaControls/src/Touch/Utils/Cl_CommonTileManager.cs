/*
 * Gives a tile a pressed look: on mouse down the control shrinks by a size delta and shifts right
 * and down by a location delta, and on mouse up both changes are reversed, so down and up calls
 * must come in pairs or the changes add up.
 */
using System.Drawing;
using System.Windows.Forms;

namespace elmeTia.Controls.Touch.Utils
{
    public class Cl_CommonTileManager : I_TileManager
    {
        private readonly int LocationDelta;
        private readonly int TileDelta;

        /// <summary>
        /// The defaults keep the shrink centered: with TileDelta 2 and LocationDelta 1, a 180x90
        /// tile at (10,10) becomes 178x88 at (11,11), then returns to its first size and place.
        /// </summary>
        public Cl_CommonTileManager()
        {
            this.TileDelta = 2;
            this.LocationDelta = this.TileDelta / 2;
        }

        public Cl_CommonTileManager(int vrpTileSizeDelta, int vrpLocationDelta)
        {
            this.TileDelta = vrpTileSizeDelta;
            this.LocationDelta = vrpLocationDelta;
        }

        public void TileActionOnMouseDown(Control vrpControl)
        {
            vrpControl.Size = this.GetSize(vrpControl, -this.TileDelta);
            vrpControl.Location = this.GetLocation(vrpControl, this.LocationDelta);
        }

        public void TileActionOnMouseUp(Control vrpControl)
        {
            vrpControl.Size = this.GetSize(vrpControl, this.TileDelta);
            vrpControl.Location = this.GetLocation(vrpControl, -this.LocationDelta);
        }

        private Point GetLocation(Control vrpControl, int vrpLocationDelta)
        {
            return new Point(vrpControl.Location.X + vrpLocationDelta,
                vrpControl.Location.Y + vrpLocationDelta);
        }

        private Size GetSize(Control vrpControl, int vrpTileSize)
        {
            return new Size(vrpControl.Size.Width + vrpTileSize,
                vrpControl.Size.Height + vrpTileSize);
        }
    }
}
