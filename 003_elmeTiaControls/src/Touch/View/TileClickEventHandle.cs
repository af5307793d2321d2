/*
 * Click handler signature that receives the clicked tile and the event arguments.
 */
using System;

namespace elmeTia.Controls.Touch.View
{
    public delegate void TileClickEventHandle(Cl_TileComponentBase vrpTile, EventArgs ea);
}
