/*
 * Double-click handler signature that receives the tile and the event arguments.
 */
using System;

namespace elmeTia.Controls.Touch.View
{
    public delegate void TileDoubleClickEventHandler(Cl_TileComponentBase vrpTile, EventArgs ea);
}
