/*
 * Holds editable values for a menu object's name, description, GUID and visibility, and keeps the
 * source in OriginalObject. Values the source's interfaces don't supply keep their defaults, so a
 * source that is only I_MenuObjectName leaves Description and GUID null.
 */
using System.ComponentModel;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor
{
    public class Cl_ModifiableMenuObject : I_MenuObject, I_OriginalMenuObject, I_MenuObjectVisible
    {
        public Cl_ModifiableMenuObject(I_MenuObjectName vrpOryginalObject)
        {
            // Order stays int.MaxValue until a caller assigns it.
            Order = int.MaxValue;
            OriginalObject = vrpOryginalObject;

            Name = vrpOryginalObject.Name;

            if (vrpOryginalObject is I_MenuObject vrlOryginalObject)
            {
                Description = vrlOryginalObject.Description;
                IsVisibleByDefault = vrlOryginalObject.IsVisibleByDefault;
                GUID = vrlOryginalObject.GUID;
                Name = vrlOryginalObject.Name;
            }

            // A source that carries no visibility of its own is treated as visible.
            if (vrpOryginalObject is I_MenuObjectVisible vrlOryginalObjectVisible)
            {
                IsVisible = vrlOryginalObjectVisible.IsVisible;
            }
            else IsVisible = true;
        }

        public string Description { get; set; }
        public bool IsVisibleByDefault { get; set; }
        public string GUID { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// The constructor sets neither Component nor IsDefault.
        /// </summary>
        public Component Component { get; set; }
        public bool IsVisible { get; set; }

        public I_MenuObjectName OriginalObject { get; }
    }
}
