/*
 * Holds the result of Cl_CrmProgramMenuCreator: the category containers, the source menu and the
 * tile for the default item. SetDefaultActiveElement does nothing when there is no default tile.
 * Otherwise it offers the tile to every container, where only the owner places it, and then
 * selects it in the pane on the UI thread.
 */
using System.Collections.Generic;

using DevExpress.XtraBars.Navigation;

using elmeTia.API.MainMenu;

using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder
{
    public class Cl_CrmProgramCategoriesContainer
    {
        public IEnumerable<Cl_CrmCategoryContainer> CategoriesContainers { get; set; }

        public I_ProgramMenu ProgramMenu { get; set; }

        public TileNavItem DefaultMenuItem { get; set; }

        public void SetDefaultActiveElement(TileNavPane vrpNavPane)
        {
            if (DefaultMenuItem != null)
            {
                foreach (var lvlCategoriesContainer in CategoriesContainers)
                {
                    lvlCategoriesContainer.PlaceControl(DefaultMenuItem);
                }

                vrpNavPane.InvokeOnUiThreadIfRequired(() =>
                {
                    vrpNavPane.SelectedElement = DefaultMenuItem;
                });
            }
        }
    }
}
