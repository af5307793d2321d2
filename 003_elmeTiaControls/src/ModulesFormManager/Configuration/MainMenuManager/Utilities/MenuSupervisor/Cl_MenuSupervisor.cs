/*
 * Builds the menus users see from a fixed set of I_ProgramMenu definitions. It collects every
 * group and item GUID, loads stored menu, name and view records for them, and groups these into
 * Cl_LoadedMenuContainer objects. Shared records (null user) and one user's records are joined
 * through Cl_MenuMerger. GetProgramMenu then writes the stored name, order, description,
 * availability and default flag onto each visible group and item and sorts them by Order.
 * GetUserProgramMenu does this for one user with per-user queries. GetProgramsMenu loads
 * everything once, filters in memory for each user, and flattens each result into tree-list rows,
 * ending with one entry for the shared menu.
 */
using System.Collections.Generic;
using System.Linq;

using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Business;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems;
using elmeTia.API.MainMenu;
using elmeTia.API.MainMenu.BaseObjects;


namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor
{
    public class Cl_MenuSupervisor
    {
        /// <summary>
        /// Enumerated again by every call, once per GUID query and once in GetProgramMenu, so a
        /// lazy sequence passed in is re-run each time.
        /// </summary>
        private readonly IEnumerable<I_ProgramMenu> vrcProgramMenus;


        public Cl_MenuSupervisor(IEnumerable<I_ProgramMenu> vrpProgramMenus)
        {
            this.vrcProgramMenus = vrpProgramMenus;
        }


        /// <summary>
        /// Runs the three queries twice: first with null as the user, then with the given id. Each
        /// triple becomes a container set, and the two sets go to MergeMenus with the shared set
        /// first.
        /// </summary>
        private IEnumerable<Cl_LoadedMenuContainer> LoadMenu(int vrpUserId)
        {
            ClM_Menu vrlMenuManipulation = new ClM_Menu();
            ClM_MenuName vrlMenuNameManipulation = new ClM_MenuName();
            ClM_MenuView vrlMenuViewManipulation = new ClM_MenuView();
            // Takes item GUIDs plus group GUIDs; Union drops duplicates. The query is never
            // materialized, so each consumer that enumerates it walks vrcProgramMenus again.
            var vrlAllObjectGuid = this.vrcProgramMenus.SelectMany(c => c.ProgramMenu).SelectMany(c => c.MenuItems).Select(c => c.GUID);
            vrlAllObjectGuid = vrlAllObjectGuid.Union(this.vrcProgramMenus.SelectMany(c => c.ProgramMenu).Select(c => c.MenuObject.GUID));
            IEnumerable<ClE_Menu> vrlAllMenu = vrlMenuManipulation.MenuList(null, vrlAllObjectGuid);
            IEnumerable<ClE_MenuName> vrlAllMenuName = vrlMenuNameManipulation.MenuNameList(null, vrlAllObjectGuid);
            IEnumerable<ClE_MenuView> vrlAllMenuView = vrlMenuViewManipulation.MenuViewList(null, vrlAllObjectGuid);
            IEnumerable<ClE_Menu> vrlUserMenu = vrlMenuManipulation.MenuList(vrpUserId, vrlAllObjectGuid);
            IEnumerable<ClE_MenuName> vrlUserMenuName = vrlMenuNameManipulation.MenuNameList(vrpUserId, vrlAllObjectGuid);
            IEnumerable<ClE_MenuView> vrlUserMenuView = vrlMenuViewManipulation.MenuViewList(vrpUserId, vrlAllObjectGuid);
            var vrlLoadedMenuCreator = new Cl_LoadedMenuCreator();
            var vrlAllUsersMenu = vrlLoadedMenuCreator.CreateLoadedMenuContainers(vrlAllMenu, vrlAllMenuName, vrlAllMenuView);
            var vrlUserMenuContainer = vrlLoadedMenuCreator.CreateLoadedMenuContainers(vrlUserMenu, vrlUserMenuName, vrlUserMenuView);

            var vrlMenuMerger = new Cl_MenuMerger();
            return vrlMenuMerger.MergeMenus(vrlAllUsersMenu, vrlUserMenuContainer);
        }

        /// <summary>
        /// Matches on either the Menu or the MenuName Guid. SingleOrDefault throws if two
        /// containers match, so each GUID may appear in at most one container. The object passed in
        /// is changed in place and returned; with no match it stays as constructed. View records
        /// play no part here.
        /// </summary>
        private Cl_ModifiableMenuObject GetModifiableMenuObject(IEnumerable<Cl_LoadedMenuContainer> vrlLoadedMenuContainer, Cl_ModifiableMenuObject vrpModifableMenuObject)
        {
            var vrlFormMenu = vrlLoadedMenuContainer.SingleOrDefault(m => (m.Menu != null && m.Menu.Guid == vrpModifableMenuObject.OriginalObject.GUID) ||
                                                                          (m.MenuName != null && m.MenuName.Guid == vrpModifableMenuObject.OriginalObject.GUID));

            if (vrlFormMenu != null)
            {
                // Name and the Menu fields are applied separately, because a container may hold
                // one without the other.
                if (vrlFormMenu.MenuName != null)
                {
                    vrpModifableMenuObject.Name = vrlFormMenu.MenuName.Name;
                }
                if (vrlFormMenu.Menu != null)
                {
                    vrpModifableMenuObject.Order = vrlFormMenu.Menu.Order;
                    vrpModifableMenuObject.Description = vrlFormMenu.Menu.Description;
                    vrpModifableMenuObject.IsVisibleByDefault = vrlFormMenu.Menu.Available;
                    vrpModifableMenuObject.IsDefault = vrlFormMenu.Menu.Default;
                }
            }
            return vrpModifableMenuObject;
        }

        /// <summary>
        /// Lazy iterator: each program is rebuilt only when enumerated, so changes to the stored
        /// data show up on every enumeration.
        /// </summary>
        private IEnumerable<I_ProgramMenu> GetProgramMenu(IEnumerable<Cl_LoadedMenuContainer> vrpLoadedMenu)
        {
            foreach (var vrlProgramMenu in this.vrcProgramMenus)
            {
                var vrlDefaultMenuItem = vrlProgramMenu.DefaultMenuItem;
                var vrlMenuGroupsContainer = new List<Cl_MenuGroupContainer>();
                foreach (var vrlProgramMenuGroup in vrlProgramMenu.ProgramMenu)
                {
                    if (IsVisible(vrlProgramMenuGroup.MenuObject))
                    {
                        var vrlMenuGroupContainer =
                            new Cl_MenuGroupContainer(GetModifiableMenuObject(vrpLoadedMenu, new Cl_ModifiableMenuObject(vrlProgramMenuGroup.MenuObject)));
                        var vrlMenuItems = new List<Cl_ModifableMenuItem>();
                        foreach (var vrlMenuItem in vrlProgramMenuGroup.MenuItems)
                        {
                            if (IsVisible(vrlMenuItem))
                            {
                                // The cast holds because GetModifiableMenuObject returns the same
                                // instance it received.
                                var vrlMenuItemCast =
                               (Cl_ModifableMenuItem)GetModifiableMenuObject(vrpLoadedMenu, new Cl_ModifableMenuItem(vrlMenuItem));

                                // The first-found rule does not apply here: a later default item
                                // in the loop overwrites an earlier one. The loop runs in
                                // definition order, not Order, so if items B and D both carry
                                // Default, D becomes the program's default item. With none, the
                                // definition's DefaultMenuItem stays.
                                if (vrlMenuItemCast.IsDefault)
                                {
                                    vrlDefaultMenuItem = vrlMenuItemCast.OriginalObject as I_MenuItem;
                                }
                                vrlMenuItems.Add(vrlMenuItemCast);
                            }

                        }
                        // OrderBy is stable, so items with equal Order keep their definition
                        // order.
                        foreach (var vrlMenuItem in vrlMenuItems.OrderBy(m => m.Order))
                        {
                            vrlMenuGroupContainer.AddMenuItem(vrlMenuItem);
                        }
                        vrlMenuGroupsContainer.Add(vrlMenuGroupContainer);
                    }
                }
                // Groups are sorted by their applied Order, the same way as items.
                yield return new Cl_ProgramMenu(vrlProgramMenu.ProgramName, vrlMenuGroupsContainer.OrderBy(mg => (mg.MenuObject as Cl_ModifiableMenuObject).Order).ToList(), vrlDefaultMenuItem);
            }

        }


        /// <summary>
        /// Objects that do not implement I_MenuObjectVisible always count as visible.
        /// </summary>
        private bool IsVisible(I_MenuObjectName vrpMenuObject)
        {
            return (!(vrpMenuObject is I_MenuObjectVisible)) || (vrpMenuObject as I_MenuObjectVisible).IsVisible;
        }


        public IEnumerable<I_ProgramMenu> GetUserProgramMenu(int vrpUserId)
        {
            // LoadMenu runs here, while the program menu itself is built only when the result is
            // enumerated.
            var vrlLoadedMenu = this.LoadMenu(vrpUserId);
            return this.GetProgramMenu(vrlLoadedMenu);
        }

        /// <summary>
        /// Iterator: nothing is loaded until enumeration starts. Yields one Cl_UserMenu per id in
        /// input order, so duplicate ids give duplicate entries, and finally one with a null user.
        /// An empty id list yields only the shared entry.
        /// </summary>
        public IEnumerable<Cl_UserMenu> GetProgramsMenu(IEnumerable<int> vrpUsersIds)
        {
            ClM_Menu vrlMenuManipulation = new ClM_Menu();
            ClM_MenuName vrlMenuNameManipulation = new ClM_MenuName();
            ClM_MenuView vrlMenuViewManipulation = new ClM_MenuView();

            var vrlAllObjectGuid = this.vrcProgramMenus.SelectMany(c => c.ProgramMenu).SelectMany(c => c.MenuItems).Select(c => c.GUID);
            vrlAllObjectGuid = vrlAllObjectGuid.Union(this.vrcProgramMenus.SelectMany(c => c.ProgramMenu).Select(c => c.MenuObject.GUID));

            // ToList loads each table once, so the per-user Where filters below run in memory
            // instead of querying again.
            var vrlMenus = vrlMenuManipulation.MenuList(vrlAllObjectGuid).ToList();
            var vrlMenuNames = vrlMenuNameManipulation.MenuNameList(vrlAllObjectGuid).ToList();
            var vrlMenuViews = vrlMenuViewManipulation.MenuViewList(vrlAllObjectGuid).ToList();
            var vrlLoadedMenuCreator = new Cl_LoadedMenuCreator();
            var vrlAllUsersMenu = vrlLoadedMenuCreator.CreateLoadedMenuContainers(vrlMenus.Where(u => u.UserId == null), vrlMenuNames.Where(u => u.UserId == null), vrlMenuViews.Where(u => u.UserId == null)).ToList();
            var vrlMenuMerger = new Cl_MenuMerger();

            foreach (var vrlUserId in vrpUsersIds)
            {
                // Comparing int? with int never matches null, so shared records are excluded from
                // the user set.
                var vrlLoadedMenuContainer = vrlLoadedMenuCreator.CreateLoadedMenuContainers(vrlMenus.Where(u => u.UserId == vrlUserId), vrlMenuNames.Where(u => u.UserId == vrlUserId), vrlMenuViews.Where(u => u.UserId == vrlUserId)).ToList();
                var vrlProgramdMenu = this.GetProgramMenu(vrlMenuMerger.MergeMenus(vrlAllUsersMenu, vrlLoadedMenuContainer)).ToList();
                // The converter gets only the user's own containers, not the merged set, so a
                // row's MenuContainer refers only to that user's records.
                var vrlMenuTreeListConverter = new Cl_MenuTreeListConverter(vrlLoadedMenuContainer);
                yield return new Cl_UserMenu(vrlUserId, vrlMenuTreeListConverter.Convert(vrlProgramdMenu).ToList());

            }
            var vrlProgramMenu = this.GetProgramMenu(vrlAllUsersMenu).ToList();
            var vrlAllMenuTreeListConverter = new Cl_MenuTreeListConverter(vrlAllUsersMenu);
            yield return new Cl_UserMenu(null, vrlAllMenuTreeListConverter.Convert(vrlProgramMenu).ToList());
        }
    }
}
