/*
 * Accepts a DevExpress NavBarControl to place.
 */
namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities
{
    using DevExpress.XtraNavBar;

    public interface I_NavBarControlPlaceable
    {
        void PlaceNavBarControl(NavBarControl vrpNavBarControl);
    }
}
