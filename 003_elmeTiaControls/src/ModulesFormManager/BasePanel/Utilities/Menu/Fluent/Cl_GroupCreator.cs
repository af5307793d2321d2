/*
 * One step of the fluent menu builder, and also the group data that Cl_NavBarControlMenuCreator
 * reads. The group reaches its Cl_OperationMenuCreator only when EndCreateGroup is called. AddItem
 * starts an item whose EndCreateItem appends it to Items.
 */
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent
{
    public class Cl_GroupCreator : I_GroupCreator, I_PanelMenuGroup
    {
        private readonly Cl_OperationMenuCreator vrcMenuCreator;

        internal Cl_GroupCreator(Cl_OperationMenuCreator vrpMenuCreator, string vrpGroupName)
        {
            this.vrcMenuCreator = vrpMenuCreator;
            this.GroupName = vrpGroupName;

            this.Items = new List<Cl_ItemCreator>();
        }

        public I_ItemCreator AddItem(string vrpItemName)
        {
            return new Cl_ItemCreator(this, vrpItemName);
        }

        public Cl_OperationMenuCreator EndCreateGroup()
        {
            // Each call appends again, so calling it twice lists the group twice.
            this.vrcMenuCreator.Groups.Add(this);

            return this.vrcMenuCreator;
        }

        public string GroupName { get; private set; }

        public List<Cl_ItemCreator> Items { get; private set; }

        /// <summary>
        /// Items is exposed as I_PanelMenuItem without a copy, so it reflects later additions.
        /// </summary>
        public IEnumerable<I_PanelMenuItem> MenuItems => this.Items;
    }
}
