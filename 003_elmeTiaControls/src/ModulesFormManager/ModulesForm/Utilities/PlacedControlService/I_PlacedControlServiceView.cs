/*
 * State of a placed control's toolbar: whether the refresh and export buttons are visible, the
 * refresh button caption, and an integer amount of empty toolbar space.
 */
using System;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.PlacedControlService
{
    public interface I_PlacedControlServiceView
    {
        Boolean ShowRefreshButton { get; set; }

        String RefreshButtonText { get; set; }

        Int32 ToolbarEmptySpace { get; set; }

        Boolean ShowExportButton { get; set; }
    }
}
