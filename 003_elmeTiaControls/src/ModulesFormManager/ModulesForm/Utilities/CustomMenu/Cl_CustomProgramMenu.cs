/*
 * Copies a program menu by keeping its name, wrapping each group in a Cl_CustomMenuGroupContainer,
 * and copying its default item. Dispose passes disposal on to the wrapped groups and, through
 * them, to their items.
 */
using elmeTia.API.MainMenu;
using System;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.CustomMenu
{
    public class Cl_CustomProgramMenu : I_ProgramMenu, IDisposable
    {
        public Cl_CustomProgramMenu(I_ProgramMenu vrpProgramMenu)
        {
            ProgramName = vrpProgramMenu.ProgramName;

            var lvlProgramContainers = new Cl_CustomMenuGroupContainer[vrpProgramMenu.ProgramMenu.Count()];
            // Count() and ElementAt(i) enumerate the source again on each pass, so the source must
            // return a stable order.
            for (int i = 0; i < vrpProgramMenu.ProgramMenu.Count(); i++)
            {
                lvlProgramContainers[i] = new Cl_CustomMenuGroupContainer(vrpProgramMenu.ProgramMenu.ElementAt(i));
            }
            ProgramMenu = lvlProgramContainers;

            // This is the source's item object, not one of the wrapped copies.
            DefaultMenuItem = vrpProgramMenu.DefaultMenuItem;
        }

        public void Dispose()
        {
            foreach (var lvlObject in ProgramMenu.OfType<IDisposable>())
            {
                lvlObject.Dispose();
            }
        }

        public String ProgramName { get; set; }

        public IEnumerable<I_MenuGroupContainer> ProgramMenu { get; set; }

        public I_MenuItem DefaultMenuItem { get; set; }
    }
}
