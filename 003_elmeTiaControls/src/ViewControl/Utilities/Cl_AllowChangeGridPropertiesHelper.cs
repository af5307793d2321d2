namespace elmeTia.Controls.ViewControl.Utilities
{
    /// <summary>
    /// Sets and copies the I_AllowChangeProperties flags of grids and their view dialogs.
    /// </summary>
    internal static class Cl_AllowChangeGridPropertiesHelper
    {
        /// <summary>
        /// Every option may be changed by default, as the DefaultValue(true) of the properties
        /// says.
        /// </summary>
        public static void SetDefault(I_AllowChangeProperties vrpObject, E_ControlType vrpControlType)
        {
            vrpObject.AllowChangeShowGroupPanel = vrpObject.AllowChangeShowGroupedColumns = vrpObject.AllowChangeAutoExpandAllRows =
                vrpObject.AllowChangeAllowColumnMoving = vrpObject.AllowChangeShowAutoFilterRow = vrpObject.AllowChangeAllowSort =
                vrpObject.AllowChangeShowFooter = vrpObject.AllowChangeFooterMenu = vrpObject.AllowChangeCheckColumnsAutoWidth =
                vrpObject.AllowChangeShowColumnMenu = true;
        }

        /// <summary>
        /// Copies the flags from vrpSource to vrpTarget when the target carries them too.
        /// </summary>
        public static void Rewrite(I_AllowChangeProperties vrpSource, object vrpTarget)
        {
            I_AllowChangeProperties vrlTarget = vrpTarget as I_AllowChangeProperties;

            if (vrpSource == null || vrlTarget == null)
            {
                return;
            }

            vrlTarget.AllowChangeShowGroupPanel = vrpSource.AllowChangeShowGroupPanel;
            vrlTarget.AllowChangeShowGroupedColumns = vrpSource.AllowChangeShowGroupedColumns;
            vrlTarget.AllowChangeAutoExpandAllRows = vrpSource.AllowChangeAutoExpandAllRows;
            vrlTarget.AllowChangeAllowColumnMoving = vrpSource.AllowChangeAllowColumnMoving;
            vrlTarget.AllowChangeShowAutoFilterRow = vrpSource.AllowChangeShowAutoFilterRow;
            vrlTarget.AllowChangeAllowSort = vrpSource.AllowChangeAllowSort;
            vrlTarget.AllowChangeShowFooter = vrpSource.AllowChangeShowFooter;
            vrlTarget.AllowChangeFooterMenu = vrpSource.AllowChangeFooterMenu;
            vrlTarget.AllowChangeCheckColumnsAutoWidth = vrpSource.AllowChangeCheckColumnsAutoWidth;
            vrlTarget.AllowChangeShowColumnMenu = vrpSource.AllowChangeShowColumnMenu;
        }
    }
}
