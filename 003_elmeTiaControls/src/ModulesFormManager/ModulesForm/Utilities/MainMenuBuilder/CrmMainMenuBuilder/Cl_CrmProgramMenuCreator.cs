/*
 * Turns an I_ProgramMenu into DevExpress tile navigation, with one category per visible group and
 * one tile per visible item. It returns a Cl_CrmProgramCategoriesContainer. The default item is
 * decided first: either the menu's explicit default or the first item, across all groups in order,
 * whose component is a UserControl. If neither exists, an ArgumentException is thrown. Tile
 * appearance comes from Cl_CrmTilePropertiesSetter. The default tile is found by comparing GUIDs
 * while the tiles are built. If the default item is hidden, no tile matches and the result's
 * DefaultMenuItem stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using elmeTia.API.MainMenu;
using DevExpress.XtraBars.Navigation;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder
{
    public class Cl_CrmProgramMenuCreator
    {
        private readonly I_MainUserControlGetter vrcMainUserControlGetter;

        private readonly Cl_CrmTilePropertiesSetter vrcTilePropertiesSetter = new Cl_CrmTilePropertiesSetter();

        public Cl_CrmProgramMenuCreator(I_MainUserControlGetter vrpMainUserControlGetter)
        {
            vrcMainUserControlGetter = vrpMainUserControlGetter;
        }

        public Cl_CrmProgramCategoriesContainer CreateProgramMenu(I_ProgramMenu vrpProgramMenu)
        {
            var lvlProgramCategories = new Cl_CrmProgramCategoriesContainer();
            var lvlList = new List<Cl_CrmCategoryContainer>();

            I_MenuItem lvlDefaultMenuItem;
            if (vrpProgramMenu.DefaultMenuItem == null)
            {
                // This search ignores visibility, so it can choose an item that later gets no
                // tile. Reading Component also evaluates each item's component.
                lvlDefaultMenuItem = vrpProgramMenu.ProgramMenu
                    .SelectMany(x => x.MenuItems)
                    .FirstOrDefault(x => x.Component is UserControl);

                if (lvlDefaultMenuItem == null)
                {
                    // Thrown when no item in any group has a UserControl component.
                    throw new ArgumentException("Brak zdefiniowanego komponentu typu UserControl w menu");
                }
            }
            else
            {
                lvlDefaultMenuItem = vrpProgramMenu.DefaultMenuItem;
            }

            foreach (var lvlMenuGroupContainer in vrpProgramMenu.ProgramMenu)
            {
                // A group is checked only for IsVisibleByDefault; its I_MenuObjectVisible flag is
                // not consulted.
                if (IsElementVisible(lvlMenuGroupContainer.MenuObject))
                {
                    var lvlMenuGroup = CreateMenuGroup(lvlMenuGroupContainer);
                    var lvlCategoryContainer = new Cl_CrmCategoryContainer(vrcMainUserControlGetter)
                    {
                        TileNavCategory = lvlMenuGroup
                    };

                    // Items must pass both checks: visible by default and not switched off through
                    // I_MenuObjectVisible.
                    foreach (var lvlMenuItem in lvlMenuGroupContainer.MenuItems.Where(m => IsElementVisible(m) && IsMenuObjectVisible(m)))
                    {
                        var lvlTileItem = CreateMenuItem(lvlMenuItem);

                        lvlMenuGroup.Items.Add(lvlTileItem);

                        // Right after the first tile is added, Count() is 1, so a group without
                        // its own colour takes its first visible tile's colour.
                        if (lvlMenuGroup.Items.Count() == 1 && !(lvlMenuGroupContainer.MenuObject is I_MenuObjectColor))
                        {
                            SetTileNavCategoryColorOfFirstTile(lvlMenuGroup, lvlTileItem);
                        }

                        lvlCategoryContainer.AddTileNavElement(lvlTileItem, lvlMenuItem);

                        // The match is by GUID, not by reference, so a wrapped copy can match its
                        // source. If several items share a GUID, the last visible one wins.
                        if (lvlMenuItem.GUID == lvlDefaultMenuItem.GUID)
                        {
                            lvlProgramCategories.DefaultMenuItem = lvlTileItem;
                        }
                    }

                    // Groups whose items were all filtered out are dropped from the result.
                    if (lvlCategoryContainer.TileNavCategory.Items.Any())
                    {
                        lvlList.Add(lvlCategoryContainer);
                    }
                }
            }

            lvlProgramCategories.CategoriesContainers = lvlList;
            lvlProgramCategories.ProgramMenu = vrpProgramMenu;

            return lvlProgramCategories;
        }

        /// <summary>
        /// Objects that do not implement I_MenuObjectVisible count as visible.
        /// </summary>
        private Boolean IsMenuObjectVisible(I_MenuObjectName vrpMenuObject)
        {
            return !(vrpMenuObject is I_MenuObjectVisible) || ((I_MenuObjectVisible) vrpMenuObject).IsVisible;
        }

        private void SetTileNavCategoryColorOfFirstTile(TileNavCategory vrpTileCategory, TileNavItem vrpTileItem)
        {
            vrpTileCategory.Tile.AppearanceItem.Normal.BackColor = vrpTileItem.Tile.AppearanceItem.Normal.BackColor;
        }

        /// <summary>
        /// Objects that are not I_MenuObject count as visible by default.
        /// </summary>
        private Boolean IsElementVisible(I_MenuObjectName vrlMenuGroupContainer)
        {
            var lvlIsVisible = true;
            var lvlMenuObject = vrlMenuGroupContainer as I_MenuObject;
            if (lvlMenuObject != null)
            {
                lvlIsVisible = lvlMenuObject.IsVisibleByDefault;
            }

            return lvlIsVisible;
        }

        private TileNavCategory CreateMenuGroup(I_MenuGroupContainer vrpMenuGroupContainer)
        {
            var lvlTileNavCategory = new TileNavCategory();
            vrcTilePropertiesSetter.SetTileProperties(lvlTileNavCategory, vrpMenuGroupContainer.MenuObject);

            return lvlTileNavCategory;
        }

        private TileNavItem CreateMenuItem(I_MenuItem vrpMenuItem)
        {
            // The tile is created from the item's name, then styled from the item's properties.
            var lvlTileNavItem = vrcTilePropertiesSetter.CreateStandardTileNavElement(vrpMenuItem.Name);
            vrcTilePropertiesSetter.SetTileProperties(lvlTileNavItem, vrpMenuItem);

            return lvlTileNavItem;
        }
    }
}
