/*
 * Groups loaded menus, names and views by Guid into containers. Menus come first, then names with
 * no menu, then views no container holds, so each name and view ends up in some container. Checks
 * for "already held" use the elements' own equality.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity;

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor
{
    public class Cl_LoadedMenuCreator
    {
        /// <summary>
        /// SingleOrDefault throws if two names share a menu's Guid. Each MenuView is a deferred
        /// Where over vrpMenuViews, so it is evaluated again on every enumeration.
        /// </summary>
        public IEnumerable<Cl_LoadedMenuContainer> CreateLoadedMenuContainers(IEnumerable<ClE_Menu> vrpMenus, IEnumerable<ClE_MenuName> vrpMenuNames, IEnumerable<ClE_MenuView> vrpMenuViews)
        {
            var vrlReturnList = new List<Cl_LoadedMenuContainer>();

            foreach (var vrlMenu in vrpMenus)
            {
                var vrlItem = new Cl_LoadedMenuContainer
                {
                    Menu = vrlMenu,
                    MenuName = vrpMenuNames.SingleOrDefault(mn => mn.Guid == vrlMenu.Guid),
                    MenuView = vrpMenuViews.Where(mv => mv.Guid == vrlMenu.Guid),
                    Guid = vrlMenu.Guid
                };

                vrlReturnList.Add(vrlItem);
            }

            // A name whose Guid has no menu gets a container whose Menu stays null.
            foreach (var vrlItem in vrpMenuNames.Where(mn => !vrlReturnList.Select(m => m.MenuName).Contains(mn)))
            {
                var vrlNewValue = new Cl_LoadedMenuContainer
                {
                    MenuName = vrlItem,
                    MenuView = vrpMenuViews.Where(mv => mv.Guid == vrlItem.Guid),
                    Guid = vrlItem.Guid
                };

                vrlReturnList.Add(vrlNewValue);
            }

            // Orphan views are grouped by Guid, so three views with Guid X and one with Y give two
            // containers, each using its group as MenuView.
            foreach (var vrlItem in vrpMenuViews.Where(mv => !vrlReturnList.SelectMany(m => m.MenuView).Contains(mv)).GroupBy(mv => mv.Guid))
            {
                var vrlNewValue = new Cl_LoadedMenuContainer
                {
                    MenuView = vrlItem,
                    Guid = vrlItem.Key
                };

                vrlReturnList.Add(vrlNewValue);
            }

            return vrlReturnList;
        }
    }
}
