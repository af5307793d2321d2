/*
 * Root of the fluent menu builder. AddGroup starts a group, and GetOperationMenu returns the live
 * list of groups finished with EndCreateGroup, in the order they were finished.
 */
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent
{
    public class Cl_OperationMenuCreator : I_OperationMenuCreator
    {
        public Cl_OperationMenuCreator()
        {
            this.Groups = new List<Cl_GroupCreator>();
        }

        public I_GroupCreator AddGroup(string vrpGroupName)
        {
            return new Cl_GroupCreator(this, vrpGroupName);
        }

        public IEnumerable< I_PanelMenuGroup> GetOperationMenu()
        {
            return this.Groups;
        }
        
        internal List<Cl_GroupCreator> Groups { get; private set; }
    }
}
