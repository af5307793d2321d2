/*
 * Creates and styles tiles for the tile navigation menu. CreateStandardTileNavElement makes a
 * plain shadowed tile from a name. SetTileProperties also applies color, icon and size from
 * whichever optional interfaces the menu object implements, and leaves the defaults for any it
 * lacks.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder
{
    public class Cl_CrmTilePropertiesSetter
    {
        /// <summary>
        /// Only caption, tile text and shadow are set; color, icon and size keep the tile's
        /// defaults.
        /// </summary>
        public TileNavItem CreateStandardTileNavElement(string vrpName)
        {
            var vrlTileNavItem = new TileNavItem();
            vrlTileNavItem.Caption = vrpName;
            vrlTileNavItem.Tile.Text = vrpName;
            vrlTileNavItem.Tile.ShowItemShadow = DefaultBoolean.True;
            return vrlTileNavItem;
        }

        public void SetTileProperties(TileNavElement vrpNavElement, I_MenuObjectName vrpMenuObjectName)
        {
            vrpNavElement.Caption = vrpMenuObjectName.Name;
            vrpNavElement.Tile.Text = vrpMenuObjectName.Name;
            vrpNavElement.Tile.ShowItemShadow = DefaultBoolean.True;

            // For a wrapper that implements I_OriginalMenuObject, caption and text come from the
            // wrapper's Name, but color, icon and size are read from the wrapped OriginalObject.
            I_MenuObjectName vrlMenuObject;
            if (vrpMenuObjectName is I_OriginalMenuObject)
            {
                vrlMenuObject = ((I_OriginalMenuObject)vrpMenuObjectName).OriginalObject;
            }
            else
            {
                vrlMenuObject = vrpMenuObjectName;
            }
            SetColor(vrpNavElement, vrlMenuObject);
            SetIcon(vrpNavElement, vrlMenuObject);
            SetSize(vrpNavElement, vrlMenuObject);
        }

        private void SetColor(TileNavElement vrpNavElement, I_MenuObjectName vrpMenuObject)
        {
            // Each setter uses an as cast and does nothing when the object does not implement the
            // matching interface.
            var vrlProperty = vrpMenuObject as I_MenuObjectColor;
            if (vrlProperty != null)
            {
                vrpNavElement.Tile.AppearanceItem.Normal.BackColor = vrlProperty.Color;
            }
        }

        private void SetIcon(TileNavElement vrpNavElement, I_MenuObjectName vrpMenuObject)
        {
            var vrlProperty = vrpMenuObject as I_MenuObjectIcon;
            if (vrlProperty != null)
            {
                vrpNavElement.TileImage = vrlProperty.Icon;
            }
        }

        private void SetSize(TileNavElement vrpNavElement, I_MenuObjectName vrpMenuObject)
        {
            var vrlProperty = vrpMenuObject as I_MenuObjectSize;
            if (vrlProperty != null)
            {
                // Normal maps to a medium tile; every other E_ItemSize value maps to a wide tile.
                vrpNavElement.Tile.ItemSize = vrlProperty.ItemSize == E_ItemSize.Normal
                                                  ? TileBarItemSize.Medium
                                                  : TileBarItemSize.Wide;
            }
        }
    }
}
