/*
 * Sets up a GridView copy on the view's GridControl and applies layout options to it. InitView
 * builds a new GridView as the control's main view and copies the original's settings. It then
 * applies either the default layout or the given layout bytes and binds a one-row sample table, so
 * every column shows a value. Each option override writes to the main GridView's option flags.
 * They do nothing unless the control is a GridControl whose main view is a GridView.
 */
#region Using Directives

using System;
using System.Data;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Controls.ViewControl.Utilities;

#endregion Using Directives

namespace elmeTia.Controls.ViewControl.Presenter
{
    public class ClP_ViewGrid : ClP_View
    {
        public ClP_ViewGrid(I_View vrpView, Byte[] vrpDefaultData, ClE_View vrpEntity)
            : base(vrpView, vrpDefaultData, vrpEntity)
        {

        }

        /// <summary>
        /// Originals that are not a GridView are ignored and the control is left unchanged.
        /// </summary>
        public override void InitView(ISupportXtraSerializer vrpOryginalView, Byte[] vrpDataToLoad)
        {
            if (vrpOryginalView is GridView)
            {
                GridView newGridView = new GridView();
                (this.View.GridControl as GridControl).MainView = newGridView;
                // Assign runs after the new view is set as MainView; false leaves the original's
                // event handlers uncopied.
                newGridView.Assign(vrpOryginalView as GridView, false);

                // The choice rests on Entity.Data, but the bytes applied are vrpDataToLoad; a null
                // Data means the constructor's default bytes are used instead.
                if (Entity.Data == null)
                {
                    this.RestoreDefault();
                }
                else
                {
                    var saver = new Cl_GridControlSaver();
                    saver.RestoreGridData(newGridView, vrpDataToLoad);
                }              
                // Bound after the layout is applied, so the sample table covers the columns the
                // restored layout defines.
                FillDataSource(newGridView);
            }
        }

        public override void CheckFooterMenu(bool vrpCheck)
        {
            // Every override repeats this guard, so calling it on any other control or view type
            // is a no-op.
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsMenu.EnableFooterMenu = vrpCheck;
            }
        }

        public override void CheckColumnsAutoWidth(bool vrpCheck)
        {
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsView.ColumnAutoWidth = vrpCheck;
            }
        }

        public override void ShowFooter(bool vrpShow)
        {
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsView.ShowFooter = vrpShow;
            }
        }

        public override void AllowColumnMoving(bool vrpAllow)
        {
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsCustomization.AllowColumnMoving = vrpAllow;
            }
        }

        public override void ShowAutoFilterRow(bool vrpShow)
        {
            // Filtering is permitted only while the filter row is shown.
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsView.ShowAutoFilterRow = vrpShow;
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsCustomization.AllowFilter = vrpShow;
            }
        }

        public override void AutoExpandAllRows(bool vrpExpand)
        {
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsBehavior.AutoExpandAllGroups = vrpExpand;
                // The calls apply the choice to groups that are present now, alongside the option
                // flag.
                if (vrpExpand)
                {
                    ((this.View.GridControl as GridControl).MainView as GridView).ExpandAllGroups();
                }
                else
                {
                    ((this.View.GridControl as GridControl).MainView as GridView).CollapseAllGroups();
                }
            }
        }

        public override void AllowSort(bool vrpAllowSort)
        {
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsCustomization.AllowSort = vrpAllowSort;
            }            
        }

        public override void ShowColumnMenu(bool vrpShow)
        {
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsMenu.EnableColumnMenu = vrpShow;
            }
        }

        public override void ShowGroupPanel(bool vrpShow)
        {
            // Grouping is permitted only while the group panel is shown.
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsView.ShowGroupPanel = vrpShow;
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsCustomization.AllowGroup = vrpShow;
            }
        }

        public override void ShowGroupedColumns(bool vrpShow)
        {
            if (this.View.GridControl is GridControl && (this.View.GridControl as GridControl).MainView is GridView)
            {
                ((this.View.GridControl as GridControl).MainView as GridView).OptionsView.ShowGroupedColumns = vrpShow;
            }
        }

        /// <summary>
        /// Builds one string column per distinct FieldName and a single row filled with "Dane".
        /// Duplicates are skipped because adding a second column of the same name would throw. For
        /// example, columns A, B, A give table columns A and B with one row "Dane", "Dane".
        /// </summary>
        private void FillDataSource(GridView vrpGrid)
        {
            var tab = new DataTable("test");
            for (int i = 0; i < vrpGrid.Columns.Count; i++)
            {
                if (tab.Columns.Contains(vrpGrid.Columns[i].FieldName) == false)
                {
                    tab.Columns.Add(vrpGrid.Columns[i].FieldName);
                }
            }
            var values = new object[tab.Columns.Count];
            for (int i = 0; i < tab.Columns.Count; i++)
            {
                values[i] = "Dane";
            }
            tab.Rows.Add(values);
            if (this.View.GridControl is GridControl)
            {
                (this.View.GridControl as GridControl).DataSource = tab;
            }
            else
            {
                throw new ArgumentException("Wybrano zły typ kontrolki.");
            }
        }
    }
}
