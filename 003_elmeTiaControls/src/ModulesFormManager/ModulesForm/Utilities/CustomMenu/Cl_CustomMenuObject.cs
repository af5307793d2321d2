/*
 * Copies a menu item into one mutable object that implements every optional menu interface. Where
 * the source lacks an interface, defaults are used: size Double, visible true, and Color and Icon
 * keep their default values. Component is read through a delegate. If the source's component was a
 * UserControl when this object was built, that one instance is captured and this object disposes
 * it. Otherwise each read goes back to the source's Component.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using elmeTia.API.MainMenu;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.CustomMenu
{
    using Image = System.Drawing.Image;

    public class Cl_CustomMenuObject : I_MenuItem, I_MenuObject, I_MenuObjectName, I_MenuObjectSize, I_MenuObjectColor, I_MenuObjectIcon, I_MenuObjectVisible, IDisposable
    {
        /// <summary>
        /// The delegate is invoked on every read, so a non-UserControl source is queried again each
        /// time.
        /// </summary>
        public Control Component => GetComponentFunc();

        private Func<Control> GetComponentFunc { get; set; }

        public String Description { get; set; }

        public Boolean IsVisibleByDefault { get; set; }

        public String GUID { get; set; }

        public String Name { get; set; }

        public E_ItemSize ItemSize { get; set; }

        public Color Color { get; set; }

        public Image Icon { get; set; }

        public Boolean IsVisible { get; set; }

        private readonly UserControl vrcUserControl;

        private Boolean vrcIsDisposed;

        public Cl_CustomMenuObject(I_MenuItem vrpContainer)
        {
            // The source's Component is read once here to decide which delegate to use.
            vrcUserControl = vrpContainer.Component as UserControl;
            if (vrcUserControl != null)
            {
                GetComponentFunc = () => vrcUserControl;
            }
            else
            {
                GetComponentFunc = () => vrpContainer.Component;
            }

            Description = vrpContainer.Description;
            IsVisibleByDefault = vrpContainer.IsVisibleByDefault;

            GUID = vrpContainer.GUID;
            Name = vrpContainer.Name;

            var lvlItemSize = vrpContainer as I_MenuObjectSize;
            if (lvlItemSize != null)
            {
                ItemSize = lvlItemSize.ItemSize;
            }
            else
            {
                // Items whose source has no size information default to the double tile size.
                ItemSize = E_ItemSize.Double;
            }

            var lvlItemColor = vrpContainer as I_MenuObjectColor;
            if (lvlItemColor != null)
            {
                Color = lvlItemColor.Color;
            }

            var lvlItemIcon = vrpContainer as I_MenuObjectIcon;
            if (lvlItemIcon != null)
            {
                Icon = lvlItemIcon.Icon;
            }

            var lvlItemVisible = vrpContainer as I_MenuObjectVisible;
            // Visible unless the source implements I_MenuObjectVisible and reports false.
            IsVisible = lvlItemVisible == null || lvlItemVisible.IsVisible;
        }

        /// <summary>
        /// The flag makes repeated calls harmless. Only a captured UserControl is disposed; other
        /// components are left to their source.
        /// </summary>
        public void Dispose()
        {
            if (!vrcIsDisposed)
            {
                vrcUserControl?.Dispose();
                vrcIsDisposed = true;
            }
        }
    }
}
