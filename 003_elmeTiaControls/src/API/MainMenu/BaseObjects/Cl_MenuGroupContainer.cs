/*
 * Holds one menu category: the name object given at construction and a list of items that grows
 * with each AddMenuItem call, in call order. MenuItems returns that same list, so items added
 * later are also seen by earlier readers.
 */
using System.Collections.Generic;

namespace elmeTia.API.MainMenu.BaseObjects
{
    public class Cl_MenuGroupContainer : I_MenuGroupContainer
    {
        private readonly List<I_MenuItem> vrcMenuItems = new List<I_MenuItem>();

        public Cl_MenuGroupContainer(I_MenuObjectName vrpMenuObject)
        {
            MenuObject = vrpMenuObject;
        }

        public I_MenuObjectName MenuObject { get; private set; }

        public IEnumerable<I_MenuItem> MenuItems
        {
            get { return vrcMenuItems; }
        }

        public void AddMenuItem(I_MenuItem vrpMenuItem)
        {
            vrcMenuItems.Add(vrpMenuItem);
        }
    }
}
