/*
 * Edits per-user main menu layouts through a view. LoadDataSources puts a synthetic all-users
 * entry with Id -1 in front of the user list, then loads the program menus for the selected user
 * into the view. vrcUsersMenus holds those loaded menus and is what saving walks, so
 * LoadDataSources must run before Save. Edits are written inside a TransactionScope through
 * ClM_Menu and ClM_MenuName. RestoreDefaults deletes the stored records for the selected user and
 * reloads, and Id -1 becomes a null user id in every query and saved record.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Business;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Interface;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Presenter
{
    public class ClP_ModuleUserMenuManager
    {
        readonly I_ModuleUserMenuManager vrcView = null;
        /// <summary>
        /// Program menus from the caller; the source for loading menus and for the GUID set that
        /// RestoreDefaults clears.
        /// </summary>
        readonly IEnumerable<I_ProgramMenu> vrcProgramsMenus = null;

        /// <summary>
        /// Menus last loaded for the selected user; it stays null until the first load, which
        /// UserChanged uses to tell whether anything is loaded.
        /// </summary>
        IEnumerable<Cl_UserMenu> vrcUsersMenus = null;
        /// <summary>
        /// Users given through SetCustomUsers; when this is null, AddAllUsersRow falls back to the
        /// view's own user list.
        /// </summary>
        IEnumerable<I_LoginUser> vrcCustomUsers = null;
        
        public ClP_ModuleUserMenuManager( I_ModuleUserMenuManager vrpView, IEnumerable<I_ProgramMenu> vrpProgramsMenus )
        {
            vrcView = vrpView;
            vrcProgramsMenus = vrpProgramsMenus;
        }

        public void LoadDataSources()
        {
            AddAllUsersRow();
            LoadUsersMenus();
        }

        private void LoadUsersMenus()
        {
            Cl_MenuSupervisor vrlMenuSupervisor = new Cl_MenuSupervisor( vrcProgramsMenus );

            vrcUsersMenus = vrlMenuSupervisor.GetProgramsMenu( new int[] { View.SelectedUser.Id } ).ToList();
            // The result is filtered by GetSelectedUserId, so for the all-users entry (Id -1) only
            // menus whose UserId is null reach the view.
            View.DataSource = vrcUsersMenus.Where( c => c.UserId == GetSelectedUserId() ).SelectMany( c => c.ProgramMenuTreeList ).ToList();
        }

        public void UserChanged()
        {
            // Null means no menus have been loaded yet, so there is nothing to save or reload.
            if( vrcUsersMenus != null )
            {
                if( View.DataSource.Any( d => d.IsChanged || d.IsNameChanged ) )
                {
                    // vrcUsersMenus still holds the previous user's menus here, so SaveMenu stores
                    // the edits under that user before LoadUsersMenus replaces them.
                    if( Cl_Message.Messages.Question( "Zmieniono menu bieżącego użytkownika.\r\nCzy chcesz zapisać wykonane zmiany?", elmeTia.Utilities.E_WhitespaceCharacterType.None ) )
                    {
                        SaveMenu();
                    }
                }

                // Reloads whether or not the user chose to save, so declined edits are discarded.
                LoadUsersMenus();
            }
        }

        /// <summary>
        /// Returns true when the form may close: either nothing changed, or the user confirms
        /// leaving without saving. Because of the short-circuit, the question is shown only when
        /// changes exist.
        /// </summary>
        public bool OnClosing()
        {
            return !View.DataSource.Any( d => d.IsChanged || d.IsNameChanged ) ||
                Cl_Message.Messages.Question( "Zmieniono menu bieżącego użytkownika. Czy chcesz wyjść bez zapisu?", elmeTia.Utilities.E_WhitespaceCharacterType.None );
        }

        /// <summary>
        /// Maps the all-users entry (Id -1) to null, the user id used when filtering, saving and
        /// deleting shared menus. Any other Id passes through unchanged.
        /// </summary>
        private int? GetSelectedUserId()
        {
            int? vrlUserId = null;
            if( View.SelectedUser.Id != -1 )
            {
                vrlUserId = View.SelectedUser.Id;
            }

            return vrlUserId;
        }

        public void Save()
        {
            // The confirmation appears only when at least one menu or name record was written.
            if( SaveMenu() )
            {
                Cl_Message.Messages.Message( "Zapisano menu główne. Zmiany będą widoczne po ponownym uruchomieniu programu.", elmeTia.Utilities.E_WhitespaceCharacterType.None );
            }
        }

        private bool SaveMenu()
        {
            using( TransactionScope transaction = new TransactionScope() )
            {
                bool vrpResult = SaveChanged();

                // Complete runs even when nothing was saved. If SaveChanged throws, Complete is
                // skipped, and disposing the scope rolls back the writes.
                transaction.Complete();

                return vrpResult;
            }
        }

        /// <summary>
        /// Returns true when at least one record was saved. It throws if vrcUsersMenus was never
        /// loaded.
        /// </summary>
        private bool SaveChanged()
        {
            ClM_Menu vrlMenu = new ClM_Menu();
            ClM_MenuName vrlMenuName = new ClM_MenuName();
            bool vrlTransactionSuccessfulyCommitted = false;

            foreach( Cl_UserMenu vrpUserMenu in vrcUsersMenus )
            {
                // Collects the ParentId of each changed item, so one change rewrites every sibling
                // under the same parent. For example, if one child of parent 5 moves, all children
                // of parent 5 are saved with their current Order.
                IEnumerable<int?> vrlChangedGroups = vrpUserMenu.ProgramMenuTreeList.Where( d => d.IsChanged ).GroupBy( c => c.ParentId ).Select( c => c.Key );
                foreach( Cl_ProgramMenuTreeList vrpMenu in vrpUserMenu.ProgramMenuTreeList.Where( d => vrlChangedGroups.Contains( d.ParentId ) ) )
                {
                    RewriteMenu( vrpMenu, vrpUserMenu.UserId );
                    vrlMenu.Save( vrpMenu.MenuContainer.Menu );
                    vrlTransactionSuccessfulyCommitted = true;
                }

                // Names are saved separately, and only for items whose name changed.
                foreach( Cl_ProgramMenuTreeList vrpName in vrpUserMenu.ProgramMenuTreeList.Where( d => d.IsNameChanged ) )
                {
                    RewriteName( vrpName, vrpUserMenu.UserId );
                    vrlMenuName.Save( vrpName.MenuContainer.MenuName );
                    vrlTransactionSuccessfulyCommitted = true;
                }
            }

            return vrlTransactionSuccessfulyCommitted;
        }

        /// <summary>
        /// Creates the container and entity when the item has no stored record yet, then copies the
        /// item's current state and the user id onto it. MenuObject must implement
        /// I_MenuObjectName, or the cast throws.
        /// </summary>
        private void RewriteMenu( Cl_ProgramMenuTreeList vrpProgramMenu, int? vrpUserId )
        {
            if( vrpProgramMenu.MenuContainer == null )
            {
                vrpProgramMenu.MenuContainer = new Cl_LoadedMenuContainer();
            }
            if( vrpProgramMenu.MenuContainer.Menu == null )
            {
                vrpProgramMenu.MenuContainer.Menu = new ClE_Menu();
            }
            vrpProgramMenu.MenuContainer.Menu.Order = vrpProgramMenu.Order;
            vrpProgramMenu.MenuContainer.Menu.Available = vrpProgramMenu.AvailableForUser;
            vrpProgramMenu.MenuContainer.Menu.Default = vrpProgramMenu.Default;
            vrpProgramMenu.MenuContainer.Menu.Description = vrpProgramMenu.Description;
            vrpProgramMenu.MenuContainer.Menu.Guid = ((I_MenuObjectName)vrpProgramMenu.MenuObject).GUID;
            vrpProgramMenu.MenuContainer.Menu.UserId = vrpUserId;
        }

        /// <summary>
        /// Follows the same pattern for the name record, keyed by the menu object's GUID.
        /// </summary>
        private void RewriteName( Cl_ProgramMenuTreeList vrpProgramMenu, int? vrpUserId )
        {
            if( vrpProgramMenu.MenuContainer == null )
            {
                vrpProgramMenu.MenuContainer = new Cl_LoadedMenuContainer();
            }
            if( vrpProgramMenu.MenuContainer.MenuName == null )
            {
                vrpProgramMenu.MenuContainer.MenuName = new ClE_MenuName();
            }
            vrpProgramMenu.MenuContainer.MenuName.Guid = ((I_MenuObjectName)vrpProgramMenu.MenuObject).GUID;
            vrpProgramMenu.MenuContainer.MenuName.Name = vrpProgramMenu.Name;
            vrpProgramMenu.MenuContainer.MenuName.UserId = vrpUserId;
        }

        private void AddAllUsersRow()
        {
            // SetCustomUsers must run before LoadDataSources for its list to be used. The view's
            // users are copied into a list before View.Users is overwritten below.
            IEnumerable<I_LoginUser> vrlCurrentUsers = vrcCustomUsers ?? new List<I_LoginUser>( View.Users );
            ClE_ElmeTiaUser vrlAllUsers = new ClE_ElmeTiaUser()
            {
                Id = -1,
                FirstName = "Wszyscy",
                LastName = "Użytkownicy"
            };
            // Union puts the Id -1 entry first and drops duplicate users.
            View.Users = new I_LoginUser[] { vrlAllUsers }.Union( vrlCurrentUsers );
        }

        public void RestoreDefaults()
        {
            ClM_Menu vrlMenu = new ClM_Menu();
            ClM_MenuName vrlMenuName = new ClM_MenuName();

            // Takes GUIDs of every menu item and of each program menu's own object, so both levels
            // are restored.
            IEnumerable<string> vrpMenuItemsGUIDs = vrcProgramsMenus.SelectMany( c => c.ProgramMenu ).SelectMany( c => c.MenuItems ).Select( c => ((I_MenuObjectName)c).GUID );
            vrpMenuItemsGUIDs = vrpMenuItemsGUIDs.Union( vrcProgramsMenus.SelectMany( c => c.ProgramMenu ).Select( c => c.MenuObject.GUID ) );

            // Only stored records for the selected user (null for all users) whose GUID is in that
            // set are fetched.
            IEnumerable<ClE_Menu> vrpMenus = vrlMenu.MenuList( GetSelectedUserId(), vrpMenuItemsGUIDs );
            IEnumerable<ClE_MenuName> vrpMenuNames = vrlMenuName.MenuNameList( GetSelectedUserId(), vrpMenuItemsGUIDs );

            using( TransactionScope transaction = new TransactionScope() )
            {
                // Names and menus are deleted in one scope, so an exception before Complete rolls
                // back all deletions.
                foreach( ClE_MenuName vrpMenuName in vrpMenuNames )
                {
                    vrlMenuName.Delete( vrpMenuName );
                }
                foreach( ClE_Menu vrpMenu in vrpMenus )
                {
                    vrlMenu.Delete( vrpMenu );
                }

                transaction.Complete();
            }

            // Rebuilds the view from what is still stored.
            LoadUsersMenus();
        }

        private I_ModuleUserMenuManager View
        {
            get { return vrcView; }
        }

        public void SetCustomUsers( IEnumerable<I_LoginUser> vrpUsers )
        {
            vrcCustomUsers = vrpUsers;
        }
    }
}
