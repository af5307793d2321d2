/*
 * Copies a menu group by keeping a reference to its MenuObject and wrapping each of its items in a
 * Cl_CustomMenuObject, in the source order. Dispose passes disposal on to those wrapped items.
 */
using elmeTia.API.MainMenu;
using System;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.CustomMenu
{
    public class Cl_CustomMenuGroupContainer : I_MenuGroupContainer, IDisposable
    {
        public Cl_CustomMenuGroupContainer(I_MenuGroupContainer vrpContainer)
        {
            MenuObject = vrpContainer.MenuObject;

            // Count() and ElementAt(i) enumerate the source again on each pass, so the source must
            // return the same items in the same order every time.
            var lvlMenuItems = new Cl_CustomMenuObject[vrpContainer.MenuItems.Count()];
            for (int i = 0; i < vrpContainer.MenuItems.Count(); i++)
            {
                lvlMenuItems[i] = new Cl_CustomMenuObject(vrpContainer.MenuItems.ElementAt(i));
            }
            MenuItems = lvlMenuItems;
        }

        public void Dispose()
        {
            // OfType filters out any settable replacement items that are not disposable.
            foreach (var lvlObject in MenuItems.OfType<IDisposable>())
            {
                lvlObject.Dispose();
            }
        }

        public I_MenuObjectName MenuObject { get; set; }

        public IEnumerable<I_MenuItem> MenuItems { get; set; }
    }
}
