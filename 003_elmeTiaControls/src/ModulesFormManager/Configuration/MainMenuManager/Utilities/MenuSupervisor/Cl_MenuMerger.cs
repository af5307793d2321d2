/*
 * Merges default menu containers with a user's containers by Guid. A user entry overrides a
 * default's Menu and MenuName, and user-only entries are added as they are. Afterwards, if a
 * single user menu is marked Default, it becomes the only default in the result.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity;

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor
{
    public class Cl_MenuMerger
    {
        public IEnumerable<Cl_LoadedMenuContainer> MergeMenus(IEnumerable<Cl_LoadedMenuContainer> vrpMenu, IEnumerable<Cl_LoadedMenuContainer> vrpUserMenu)
        {
            // Keyed by Guid, so Dictionary.Add throws if two default containers share a Guid.
            Dictionary<string, Cl_LoadedMenuContainer> vrlDefault =
                new Dictionary<string, Cl_LoadedMenuContainer>();

            Cl_LoadedMenuContainer vrlNewDefault;

            foreach (var vrlConteiner in vrpMenu)
            {
                // Copies each default container and its Menu so user overrides and the default
                // flag set below never modify the caller's objects.
                vrlDefault.Add(vrlConteiner.Guid, new Cl_LoadedMenuContainer
                {
                    Guid = vrlConteiner.Guid,
                    Menu = null == vrlConteiner.Menu ? null : new ClE_Menu
                    {
                        Id = vrlConteiner.Menu.Id,
                        Guid = vrlConteiner.Menu.Guid,
                        UserId = vrlConteiner.Menu.UserId,
                        Description = vrlConteiner.Menu.Description,
                        Available = vrlConteiner.Menu.Available,
                        Default = vrlConteiner.Menu.Default,
                        Order = vrlConteiner.Menu.Order,
                        UserIdInsert = vrlConteiner.Menu.UserIdInsert,
                        UserNameInsert = vrlConteiner.Menu.UserNameInsert,
                        DateInsert = vrlConteiner.Menu.DateInsert,
                        UserIdUpdate = vrlConteiner.Menu.UserIdUpdate,
                        UserNameUpdate = vrlConteiner.Menu.UserNameUpdate,
                        DateUpdate = vrlConteiner.Menu.DateUpdate
                    },
                    MenuName = vrlConteiner.MenuName,
                    MenuView = vrlConteiner.MenuView
                });
            }

            foreach (var vrlConteiner in vrpUserMenu)
            {
                // An override replaces only the non-null parts, so a user container with just a
                // Menu keeps the default's MenuName, and MenuView always stays the default's.
                if (vrlDefault.ContainsKey(vrlConteiner.Guid))
                {
                    if (null != vrlConteiner.Menu)
                        vrlDefault[vrlConteiner.Guid].Menu = vrlConteiner.Menu;

                    if (null != vrlConteiner.MenuName)
                        vrlDefault[vrlConteiner.Guid].MenuName = vrlConteiner.MenuName;
                }
                else
                {
                    // User-only containers are stored as the same instances, not copies.
                    vrlDefault.Add(vrlConteiner.Guid, vrlConteiner);
                }
            }

            // SingleOrDefault throws if more than one user container has a Default menu. A matched
            // user Menu has already replaced the stored one above, so the lookup below finds a
            // non-null Menu.
            vrlNewDefault = vrpUserMenu.SingleOrDefault(u => null != u.Menu && u.Menu.Default);

            if (null != vrlNewDefault)
            {
                // Clears every flag before one is set. For example, defaults A and B with B as
                // default, plus user A marked default, end with only A set.
                foreach (var vrlConteiner in vrlDefault)
                {
                    if (null != vrlConteiner.Value.Menu)
                        vrlConteiner.Value.Menu.Default = false;
                }

                // The defaults' Menu objects are copies; a user's own Menu objects are shared with
                // the input, so its flag changes are visible to the caller.
                vrlDefault[vrlNewDefault.Guid].Menu.Default = true;
            }

            // Returns the dictionary's live value collection rather than a separate list.
            return vrlDefault.Values;
        }
    }
}
