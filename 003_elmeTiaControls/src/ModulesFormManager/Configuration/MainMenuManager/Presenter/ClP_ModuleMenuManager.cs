/*
 * Lets the selected menu entry be the only one that can keep its Default flag: SelectedDefault
 * clears Default on every other entry in the view's data source.
 */
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Interface;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems;

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Presenter
{
    public class ClP_ModuleMenuManager
    {
        readonly I_ModuleMenuManager vrcView = null;

        public ClP_ModuleMenuManager( I_ModuleMenuManager vrpView )
        {
            vrcView = vrpView;
        }

        public void SelectedDefault()
        {
            Cl_ProgramMenuTreeList vrlSelectedMenu = vrcView.SelectedObject;

            foreach( Cl_ProgramMenuTreeList vrpMenu in vrcView.DataSource )
            {
                // The cast to object forces a reference comparison, so only the selected instance
                // itself is skipped.
                if( (object)vrpMenu != (object)vrlSelectedMenu )
                {
                    vrpMenu.Default = false;
                }
            }
        }
    }
}
