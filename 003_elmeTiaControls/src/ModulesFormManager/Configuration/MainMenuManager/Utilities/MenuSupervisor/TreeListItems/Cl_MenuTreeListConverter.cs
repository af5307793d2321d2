/*
 * Flattens program menus into rows linked by ParentId: a program row, then each group row followed
 * by its item rows. Ids run from 1 across the whole enumeration, while Order restarts at each
 * level. Programs are sorted by ProgramName; groups and items keep their input order. For example,
 * program A with one group of two items gives ids 1, 2, 3, 4 with orders 1, 1, 1, 2; the group's
 * parent is 1, and both items' parent is 2. The next program starts at id 5 with order 2. The
 * counters live in the iterator, so each enumeration starts again from 1.
 */
using System.Collections.Generic;
using System.Linq;

using elmeTia.API.MainMenu;


namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems
{
    public class Cl_MenuTreeListConverter
    {
        /// <summary>
        /// Looked up by Guid with SingleOrDefault, which throws if two containers share a Guid.
        /// </summary>
        private readonly IEnumerable<Cl_LoadedMenuContainer> vrcLoadedMenuContainer;


        public Cl_MenuTreeListConverter(IEnumerable<Cl_LoadedMenuContainer> vrpLoadedMenuContainer)
        {
            this.vrcLoadedMenuContainer = vrpLoadedMenuContainer;
        }


        public IEnumerable<Cl_ProgramMenuTreeList> Convert(IEnumerable<I_ProgramMenu> vrpProgramMenu)
        {
            var vrlId = 0;
            var vrlProgramMenuOrder = 0;
            foreach (var vrlProgramMenu in vrpProgramMenu.OrderBy(m => m.ProgramName))
            {

                // Program rows are always available and never default, have no ParentId, and never
                // receive a Description.
                var vrlProgramMenuTreeList =
                    new Cl_ProgramMenuTreeList(vrlProgramMenu.ProgramName, true, false)
                        {
                            Id = ++vrlId,
                            Order = ++vrlProgramMenuOrder,
                            ProgramName = vrlProgramMenu.ProgramName,
                            TreeListType = E_TreeListType.Program

                        };
                yield return vrlProgramMenuTreeList;
                var vrlProgramGroupOrder = 0;
                foreach (var vrlMenuGroup in vrlProgramMenu.ProgramMenu)
                {
                    // The group's MenuObject must implement I_MenuObject; otherwise the cast
                    // yields null and reading IsVisibleByDefault throws.
                    var vrlProgramMenuGroup = new Cl_ProgramMenuTreeList(vrlMenuGroup.MenuObject.Name, (vrlMenuGroup.MenuObject as I_MenuObject).IsVisibleByDefault, false)
                        {
                            Id = ++vrlId,
                            Order = ++vrlProgramGroupOrder,
                            ProgramName = vrlProgramMenu.ProgramName,
                            TreeListType = E_TreeListType.Group,
                            ParentId = vrlProgramMenuTreeList.Id,
                            MenuObject = vrlMenuGroup.MenuObject as I_MenuObject,
                            MenuContainer = this.vrcLoadedMenuContainer.SingleOrDefault(c => c.Guid == vrlMenuGroup.MenuObject.GUID),
                            Description = (vrlMenuGroup.MenuObject as I_MenuObject).Description
                        };
                    yield return vrlProgramMenuGroup;
                    var vrlItemOrder = 0;
                                    
                    foreach (var vrlMenuItem in vrlMenuGroup.MenuItems)
                    {
                        // A stored Menu record overrides the program's default item. If item X is
                        // the program default but X's container holds a Menu with Default false,
                        // the row gets false.
                        bool vrlIsDefault = false;
                        if(vrlProgramMenu.DefaultMenuItem != null)
                        {
                            vrlIsDefault = vrlMenuItem.GUID == vrlProgramMenu.DefaultMenuItem.GUID;
                        }
                        var vrlMenuContainerItem = this.vrcLoadedMenuContainer.SingleOrDefault(c => c.Guid == vrlMenuItem.GUID);
                        if (vrlMenuContainerItem != null && vrlMenuContainerItem.Menu != null)
                        {
                            vrlIsDefault = vrlMenuContainerItem.Menu.Default;
                        }
                        Cl_ProgramMenuTreeList vrlMenuItemTreeList = new Cl_ProgramMenuTreeList(vrlMenuItem.Name, vrlMenuItem.IsVisibleByDefault, vrlIsDefault)
                            {
                                Id = ++vrlId,
                                Order = ++vrlItemOrder,
                                ProgramName = vrlProgramMenu.ProgramName,
                                TreeListType = E_TreeListType.Item,
                                ParentId = vrlProgramMenuGroup.Id,
                                MenuObject = vrlMenuItem,
                                MenuContainer = vrlMenuContainerItem,
                                Description = (vrlMenuItem as I_MenuObject).Description
                            };
                        yield return vrlMenuItemTreeList;
                    }
                }
            }
        }
    }
}
