/*
 * Applies one fixed look to DevExpress grids: Tahoma 9 dim-gray headers 28 pixels high, Tahoma 10
 * rows 30 pixels high, even-row appearance, and 50-pixel footers that do not wrap. The GridView
 * overload also hides vertical lines, shows the group panel and hooks two events. The UC_BaseList
 * overload first copies license data into the list when a common service was given, then styles
 * its main view through the GridView overload. One flag, shared by every grid styled through the
 * same instance, limits first-row selection to a single data-source change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.Utilities
{
    public class Cl_PanelGridViewApperanceSetter
    {
        /// <summary>
        /// Set after the first DataSourceChanged handled by any grid styled through this instance,
        /// so later data changes leave the selection alone.
        /// </summary>
        private bool vrcIsLoaded;
        private readonly I_Common vrcCommon;

        /// <summary>
        /// A null vrpCommon is allowed; the UC_BaseList overload then skips the program id,
        /// view-control and save-after-change setup.
        /// </summary>
        public Cl_PanelGridViewApperanceSetter(I_Common vrpCommon)
        {
            vrcCommon = vrpCommon;
        }

        public void SetApperance(TreeList vrlGridView)
        {
            Font vrlWorksans = new Font("Tahoma", 9, FontStyle.Regular);
            vrlGridView.Appearance.HeaderPanel.Font = vrlWorksans;
            vrlGridView.Appearance.HeaderPanel.ForeColor = Color.DimGray;
            vrlGridView.ColumnPanelRowHeight = 28;
            vrlGridView.Appearance.Row.Font = new Font("Tahoma", 10, FontStyle.Regular);
            vrlGridView.RowHeight = 30;
            vrlGridView.OptionsView.EnableAppearanceEvenRow = true;
            vrlGridView.FooterPanelHeight = 50;
            vrlGridView.Appearance.FooterPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            vrlGridView.Appearance.FooterPanel.Options.UseTextOptions = true;
        }

        public void SetApperance(UC_BaseList vrpBaseList)
        {
            if (vrcCommon != null)
            {
                vrpBaseList.ProgramId = vrcCommon.CurrentLicense.ProgramId;
                vrpBaseList.IsViewControl = true;
                (vrpBaseList.GridControl as Cl_ViewGrid).SaveAfterChange = true;
            }

            // Focus stands in for selection only when rows are picked by check boxes.
            vrpBaseList.FocusAsSelection = (vrpBaseList.GridView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect);
            // A main view that is not a GridView arrives as null and is passed over by the null
            // check there.
            SetApperance(vrpBaseList.GridControl.MainView as GridView);
        }

        public void SetApperance(GridView vrpGridView)
        {
            if (vrpGridView != null)
            {
                Font vrlWorksans = new Font("Tahoma", 9, FontStyle.Regular);
                vrpGridView.Appearance.HeaderPanel.Font = vrlWorksans;
                vrpGridView.Appearance.HeaderPanel.ForeColor = Color.DimGray;
                vrpGridView.ColumnPanelRowHeight = 28;
                vrpGridView.Appearance.Row.Font = new Font("Tahoma", 10, FontStyle.Regular);
                vrpGridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                vrpGridView.OptionsView.RowAutoHeight = false;
                vrpGridView.RowHeight = 30;
                vrpGridView.OptionsView.EnableAppearanceEvenRow = true;
                vrpGridView.FooterPanelHeight = 50;
                vrpGridView.Appearance.FooterPanel.TextOptions.WordWrap = WordWrap.NoWrap;
                vrpGridView.Appearance.FooterPanel.Options.UseTextOptions = true;
                vrpGridView.OptionsView.ShowGroupPanel = true;
                vrpGridView.CustomDrawFooterCell += GridView_CustomDrawFooterCell;

                // Calling this again on the same view attaches both handlers again.
                vrpGridView.DataSourceChanged += vrlGridView_DataSourceChanged;
            }
        }

        private void vrlGridView_DataSourceChanged(object sender, EventArgs e)
        {
            GridView vrlGridView = sender as GridView;

            SelectFirstRow(vrlGridView);
        }

        private void SelectFirstRow(GridView vrlGridView)
        {
            if (!vrcIsLoaded)
            {
                // Walks visible indices so that group rows are passed over; for example, if index
                // 0 is a group row and index 1 a data row, the row at index 1 is selected and
                // focused.
                for (int i = 0; i < vrlGridView.RowCount; i++)
                {
                    int handle = vrlGridView.GetVisibleRowHandle(i);
                    if (vrlGridView.IsDataRow(handle))
                    {
                        vrlGridView.SelectRow(handle);
                        vrlGridView.FocusedRowHandle = handle;
                        break;
                    }
                }

                // Set even when no data row was found, so an empty first source also ends the
                // search.
                vrcIsLoaded = true;
            }
        }

        private void GridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // The footer cell is then drawn without its default background fill.
            e.Info.AllowDrawBackground = false;
        }
    }
}
