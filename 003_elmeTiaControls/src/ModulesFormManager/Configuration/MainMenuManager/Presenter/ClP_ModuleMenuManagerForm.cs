/*
 * Presenter for the form that edits the main menu per user. It loads each program's menu tree for
 * the selected user, lets the view mark items as moved or renamed, and writes those edits to the
 * menu and menu-name stores inside a transaction. A synthetic user with Id -1 is put at the head
 * of the user list to stand for all users, and it maps to a null user id. LoadDataSources adds
 * that row and then loads the menus; UserChanged offers to save pending edits before reloading;
 * RestoreDefaults deletes the selected user's stored entries and reloads. vrcUsersMenus holds the
 * loaded trees that SaveChanged walks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using elmeTia.API.MainMenu;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Presenter.Functionalities;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Business;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Interface;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Session.Interface;
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Presenter
{
    public class ClP_ModuleMenuManagerForm : ClP_BaseForm, I_Blockable
    {
        private readonly I_Common vrcCommon;
        /// <summary>
        /// Program menu definitions supplied at construction; they feed both the tree builder and
        /// the GUID list in RestoreDefaults.
        /// </summary>
        private readonly IEnumerable<I_ProgramMenu> vrcProgramsMenus;

        /// <summary>
        /// Null until the first LoadUsersMenus; UserChanged relies on that null to tell whether
        /// menus were ever loaded.
        /// </summary>
        private IEnumerable<Cl_UserMenu> vrcUsersMenus;

        public ClP_ModuleMenuManagerForm(I_ModuleMenuManagerForm vrpView, I_Common vrpCommon, IEnumerable<I_ProgramMenu> vrpProgramsMenus)
            : base(vrpView)
        {
            vrcProgramsMenus = vrpProgramsMenus;
            vrcCommon = vrpCommon;
        }

        protected override I_Common GetCommon()
        {
            return vrcCommon;
        }

        #region I_PersistentForm

        public override void LoadDataSources()
        {
            // The all-users row is inserted before loading, so the Id -1 entry is in the user list
            // from the start.
            AddAllUsersRow();
            LoadUsersMenus();
        }

        private void LoadUsersMenus()
        {
            Cl_MenuSupervisor vrlMenuSupervisor = new Cl_MenuSupervisor(vrcProgramsMenus);
            // ToList keeps one set of Cl_UserMenu objects for SaveChanged to walk later, rather
            // than rebuilding the menus on each enumeration.
            vrcUsersMenus = vrlMenuSupervisor.GetProgramsMenu(new[] {View.SelectedUser.Id }).ToList();

            // Filters by GetSelectedUserId, which maps -1 to null, so for the all-users row only
            // entries whose UserId is null are shown.
            View.DataSource = vrcUsersMenus.Where(c => c.UserId == GetSelectedUserId()).SelectMany(c => c.ProgramMenuTreeList).ToList();
        }

        #endregion

        #region I_FormInteractor

        // Zmiana użytkownika
        public void UserChanged()
        {
            // Skipped before the first load, when there is nothing to save or reload.
            if (vrcUsersMenus != null)
            {
                // The question is asked only when a displayed item has changed position or name;
                // declining discards the edits, because the reload below replaces them.
                if (View.DataSource.Any(d => d.IsChanged || d.IsNameChanged) && Cl_Message.Messages.Question("Zmieniono menu bieżącego użytkownika.\r\nCzy chcesz zapisać wykonane zmiany?"))
                {
                    SaveMenu();
                }

                LoadUsersMenus();
            }
        }

        #endregion

        // Zwraca true jeżeli można zamknąć okno, false jeżeli istniej niezapisany stan okna
        protected internal override bool OnClosing()
        {
            // Only a cancel with pending edits asks for confirmation; any other dialog result
            // closes without a prompt.
            if (vrcView.FormDialogResult == E_DialogResult.Cancel && View.DataSource.Any(d => d.IsChanged || d.IsNameChanged))
            {
                return Cl_Message.Messages.Question("Zmieniono menu bieżącego użytkownika. Czy chcesz wyjść bez zapisu?");
            }

            return true;
        }

        // Zwraca id wybranego użytkownika
        private int? GetSelectedUserId()
        {
            int? vrlSelectedUserId = null;

            // -1 is the all-users row from AddAllUsersRow; it becomes null, which is the id used
            // for filtering in LoadUsersMenus and for the lookups in RestoreDefaults.
            if (View.SelectedUser.Id != -1)
            {
                vrlSelectedUserId = View.SelectedUser.Id;
            }

            return vrlSelectedUserId;
        }

        protected internal override void Save()
        {
            // The base save runs first; the confirmation message appears only when at least one
            // menu or name row was written.
            base.Save();

            if (SaveMenu())
            {
                Cl_Message.Messages.Message("Zapisano menu główne. Zmiany będą widoczne po ponownym uruchomieniu programu.");
            }
        }

        // Zapisuje wszystkie zmienione pozycje menu
        private bool SaveMenu()
        {
            // Menu and name writes share one scope; if SaveChanged throws, Complete is never
            // reached and work enlisted in the scope rolls back when it is disposed.
            using (TransactionScope vrlTransactionScope = new TransactionScope())
            {
                bool vrlResult = SaveChanged();
                vrlTransactionScope.Complete();

                return vrlResult;
            }
        }

        // Zapisuje zmiany menu
        private bool SaveChanged()
        {
            ClM_Menu vrlModuleMenuBusiness = new ClM_Menu();
            ClM_MenuName vrlModuleMenuNameBusiness = new ClM_MenuName();
            bool vrlChangedResult = false;

            // group(foreach) -> zmienione pozycje w drzewie (foreach) -> wyszukanie elementu którego rodzicem jest zmieniony węzeł -> update elementy które należą do gałęzi
            foreach (Cl_UserMenu vrpUserMenu in vrcUsersMenus)
            {
                // Collects the ParentId of each changed item so that a whole sibling group is
                // rewritten. For example, if one of three children of parent 5 was moved, key 5 is
                // collected and all three are saved with their current Order. A null ParentId, for
                // top-level items, is a valid key too.
                IEnumerable<int?> vrlChangedGroups = vrpUserMenu.ProgramMenuTreeList.Where(d => d.IsChanged).GroupBy(c => c.ParentId).Select(c => c.Key);

                foreach (Cl_ProgramMenuTreeList vrpProgramMenuTreeList in vrpUserMenu.ProgramMenuTreeList.Where(d => vrlChangedGroups.Contains(d.ParentId)))
                {
                    RewriteMenu(vrpProgramMenuTreeList, vrpUserMenu.UserId);
                    // Saves the entity that RewriteMenu just filled, which is created here if the
                    // item had none before.
                    vrlModuleMenuBusiness.Save(vrpProgramMenuTreeList.MenuContainer.Menu);
                    vrlChangedResult = true;
                }

                // Renames are saved per item, independent of the sibling-group rule above.
                foreach (Cl_ProgramMenuTreeList vrpProgramMenuTreeList in vrpUserMenu.ProgramMenuTreeList.Where(d => d.IsNameChanged))
                {
                    RewriteName(vrpProgramMenuTreeList, vrpUserMenu.UserId);
                    vrlModuleMenuNameBusiness.Save(vrpProgramMenuTreeList.MenuContainer.MenuName);
                    vrlChangedResult = true;
                }
            }

            return vrlChangedResult;
        }
        
        /// <summary>
        /// Copies the tree item's editable state into its menu entity, creating the container and
        /// the entity on first save; the GUID of the item's menu object links the row to the
        /// program menu.
        /// </summary>
        private void RewriteMenu(Cl_ProgramMenuTreeList vrpProgramMenu, int? vrpUserId)
        {
            if (vrpProgramMenu.MenuContainer == null)
            {
                vrpProgramMenu.MenuContainer = new Cl_LoadedMenuContainer();
            }

            if (vrpProgramMenu.MenuContainer.Menu == null)
            {
                vrpProgramMenu.MenuContainer.Menu = new ClE_Menu();
            }

            vrpProgramMenu.MenuContainer.Menu.Order = vrpProgramMenu.Order;
            vrpProgramMenu.MenuContainer.Menu.Available = vrpProgramMenu.AvailableForUser;
            vrpProgramMenu.MenuContainer.Menu.Default = vrpProgramMenu.Default;
            vrpProgramMenu.MenuContainer.Menu.Description = vrpProgramMenu.Description;
            vrpProgramMenu.MenuContainer.Menu.Guid = vrpProgramMenu.MenuObject.GUID;
            vrpProgramMenu.MenuContainer.Menu.UserId = vrpUserId;
        }

        /// <summary>
        /// Same create-if-missing pattern as RewriteMenu, but only the GUID, display name and user
        /// id are written.
        /// </summary>
        private void RewriteName(Cl_ProgramMenuTreeList vrpProgramMenu, int? vrpUserId)
        {
            if (vrpProgramMenu.MenuContainer == null)
            {
                vrpProgramMenu.MenuContainer = new Cl_LoadedMenuContainer();
            }

            if (vrpProgramMenu.MenuContainer.MenuName == null)
            {
                vrpProgramMenu.MenuContainer.MenuName = new ClE_MenuName();
            }
            
            vrpProgramMenu.MenuContainer.MenuName.Guid = vrpProgramMenu.MenuObject.GUID;
            vrpProgramMenu.MenuContainer.MenuName.Name = vrpProgramMenu.Name;
            vrpProgramMenu.MenuContainer.MenuName.UserId = vrpUserId;
        }

        private void AddAllUsersRow()
        {
            // Copied into a new list, so inserting the extra entry leaves the view's own list
            // untouched; the view then receives the new list.
            List<I_LoginUser> vrlUsers = new List<I_LoginUser>(View.Users);
            ClE_ElmeTiaUser vrlAllUsersUser = new ClE_ElmeTiaUser
            {
                Id = -1,
                FirstName = "Wszyscy",
                LastName = "Użytkownicy"
            };

            // Index 0 puts the all-users entry first.
            vrlUsers.Insert(0, vrlAllUsersUser);
            View.Users = vrlUsers;
        }

        public void RestoreDefaults()
        {
            ClM_Menu vrlMenuBusiness = new ClM_Menu();
            ClM_MenuName vrlMenuNameBusiness = new ClM_MenuName();

            // GUIDs of every menu item plus each ProgramMenu entry's own MenuObject across all
            // programs; Union drops duplicates.
            IEnumerable<string> vrlGuidList = vrcProgramsMenus.SelectMany(c => c.ProgramMenu).SelectMany(c => c.MenuItems).Select(c => c.GUID);
            vrlGuidList =
                vrlGuidList.Union(vrcProgramsMenus.SelectMany(c => c.ProgramMenu).Select(c => c.MenuObject.GUID));

            // Both lookups use the selected user's id, which is null for the all-users row, and
            // are limited to the GUIDs gathered above.
            IEnumerable<ClE_Menu> vrlMenuToDelete = vrlMenuBusiness.MenuList(GetSelectedUserId(), vrlGuidList);
            IEnumerable<ClE_MenuName> vrlMenuNameToDelete = vrlMenuNameBusiness.MenuNameList(GetSelectedUserId(), vrlGuidList);

            using (TransactionScope vrlTransaction = new TransactionScope())
            {
                // Names are deleted before menu rows, and both deletions run inside one
                // transaction scope.
                foreach (ClE_MenuName vrpMenuName in vrlMenuNameToDelete)
                {
                    vrlMenuNameBusiness.Delete(vrpMenuName);
                }

                foreach (ClE_Menu vrlMenu in vrlMenuToDelete)
                {
                    vrlMenuBusiness.Delete(vrlMenu);
                }

                vrlTransaction.Complete();
            }

            // Reloads so the view shows the state after the stored entries are removed.
            LoadUsersMenus();
        }
        
        private I_ModuleMenuManagerForm View
        {
            get { return vrcView as I_ModuleMenuManagerForm; }
        }

        public int ObjectId
        {
            get { return -1; }
        }

        public int ObjectType
        {
            get { return 103; }
        }

        /// <summary>
        /// Blocking goes through the object blocker of the session on the I_Common passed to the
        /// constructor.
        /// </summary>
        public I_ObjectBlocker GetSession()
        {
            return vrcCommon.Session.ObjectBlocker;
        }
    }
}
