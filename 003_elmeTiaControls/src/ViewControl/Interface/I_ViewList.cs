/*
 * Internal list of ClE_View entries that also carries the allow-change flags and a
 * Cl_GridContainer.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Utilities;

namespace elmeTia.Controls.ViewControl.Interface
{
    internal interface I_ViewList : I_BaseList<ClE_View>, I_AllowChangeProperties
    {
        Cl_GridContainer GridContainer { get; }
    }
}
