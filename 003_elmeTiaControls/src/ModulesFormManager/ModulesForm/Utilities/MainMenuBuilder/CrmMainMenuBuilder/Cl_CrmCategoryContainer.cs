/*
 * Pairs a DevExpress TileNavCategory with a map from its tiles to the menu items they show.
 * PlaceControl ignores tiles it does not own. For a tile it owns, it derives a colour scheme from
 * the tile's back colour and applies it to the control and to the shared
 * Cl_Utilities.ControlColors. It also tints the navigation pane and hands the control to the main
 * control getter. A static field shared by all instances remembers the last tile whose control was
 * a UserControl. Selecting a tile with any other kind of component moves the pane's selection back
 * to that tile.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using elmeTia.API.MainMenu;
using elmeTia.Utilities;
using elmeTia.Controls.Utilities;

using DevExpress.XtraBars.Navigation;

using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder
{
    public class Cl_CrmCategoryContainer
    {
        public TileNavCategory TileNavCategory { get; set; }

        private readonly I_MainUserControlGetter vrcMainUserControlGetter;

        private readonly Dictionary<TileNavElement, I_MenuItem> vrcTileMenuConnection = new Dictionary<TileNavElement, I_MenuItem>();
        
        /// <summary>
        /// Static, so it is shared across every category and program menu in the process.
        /// </summary>
        private static TileNavElement vrsActive;

        public Cl_CrmCategoryContainer(I_MainUserControlGetter vrpMainUserControlGetter)
        {
            vrcMainUserControlGetter = vrpMainUserControlGetter;
        }

        public void PlaceControl(TileNavElement vrpTileNavElement)
        {
            // Unknown tiles are ignored, which lets a caller offer one tile to every category
            // container.
            if (vrcTileMenuConnection.ContainsKey(vrpTileNavElement))
            {
                var lvlControl = vrcTileMenuConnection[vrpTileNavElement].Component;

                var lvlColor = vrpTileNavElement.Tile.AppearanceItem.Normal.BackColor;
                // All four channels zero means the tile has no back colour set, so a fixed
                // fallback colour is used for the scheme.
                if (lvlColor.A == 0 && lvlColor.R == 0 && lvlColor.G == 0 && lvlColor.B == 0)
                {
                    lvlColor = Color.FromArgb(0, 114, 198);
                }
                var lvlControlColors = new Cl_ControlColors(lvlColor);

                var lvlColorizableControl = lvlControl as I_ColorizableControl;
                lvlColorizableControl?.SetControlsColor(lvlControlColors);

                Cl_Utilities.ControlColors = lvlControlColors;
                // The pane takes the tile's raw back colour, not the fallback chosen above.
                vrpTileNavElement.TileNavPane.Appearance.BackColor =
                    vrpTileNavElement.Tile.AppearanceItem.Normal.BackColor;

                // This is called for non-UserControl components as well, before the selection is
                // moved back.
                vrcMainUserControlGetter.SetMainControl(vrpTileNavElement.TileText, lvlControl);

                if (lvlControl is UserControl)
                {
                    vrsActive = vrpTileNavElement;
                }
                else
                {
                    // The selection change is marshalled onto the pane's UI thread.
                    vrpTileNavElement.TileNavPane.InvokeOnUiThreadIfRequired(() =>
                    {
                        vrpTileNavElement.TileNavPane.SelectedElement = vrsActive;
                    });
                }
            }
        }

        public void AddTileNavElement(TileNavElement vrpTileNavElement, I_MenuItem vrpMenuItem)
        {
            // Dictionary.Add throws if the same tile is registered twice.
            vrcTileMenuConnection.Add(vrpTileNavElement, vrpMenuItem);
        }
    }
}
