/*
 * Pivot grid version of the layout presenter. InitView works on the view's existing
 * PivotGridControl rather than creating a new control. It restores the default or the loaded
 * layout bytes and binds a one-row sample table built from the field names. Column moving maps to
 * field dragging and the column menu maps to the customization form. Hooks not overridden here
 * keep the base no-op behaviour.
 */
#region Using Directives
using System;
using System.Data;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPivotGrid;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Controls.ViewControl.Utilities;
#endregion Using Directives

namespace elmeTia.Controls.ViewControl.Presenter
{
  public class ClP_ViewPivotGrid : ClP_View
    {
      public ClP_ViewPivotGrid(I_View vrpView, Byte[] vrpDefaultData, ClE_View vrpEntity)
            : base(vrpView, vrpDefaultData, vrpEntity)
        {

        }

        /// <summary>
        /// The original must be a PivotGridControl to proceed, but its settings are not copied;
        /// only the layout bytes shape the view.
        /// </summary>
        public override void InitView(ISupportXtraSerializer vrpOryginalView, Byte[] vrpDataToLoad)
        {
            if (vrpOryginalView is PivotGridControl)
            {
                var newGridView = this.View.GridControl as PivotGridControl;

                // A null Entity.Data selects the constructor's default bytes; otherwise
                // vrpDataToLoad is applied.
                if (Entity.Data == null)
                {
                    this.RestoreDefault();
                }
                else
                {
                    var saver = new Cl_PivotGridSaver();
                    saver.RestoreGridData(newGridView, vrpDataToLoad);
                }
                FillPivotDataSource(newGridView);
            }
        }

        public override void AllowColumnMoving(bool vrpAllow)
        {
            if (this.View.GridControl is PivotGridControl)
            {
                (this.View.GridControl as PivotGridControl).OptionsCustomization.AllowDrag = vrpAllow;
            }
        }

        public override void AllowSort(bool vrpAllowSort)
        {
            if (this.View.GridControl is PivotGridControl)
            {
                (this.View.GridControl as PivotGridControl).OptionsCustomization.AllowSort = vrpAllowSort;
            }
        }

        public override void ShowColumnMenu(bool vrpShow)
        {
            if (this.View.GridControl is PivotGridControl)
            {
                (this.View.GridControl as PivotGridControl).OptionsCustomization.AllowCustomizationForm = vrpShow;
            }
        }

        /// <summary>
        /// One string column per distinct field name and one row of "Dane" values. This gives each
        /// pivot field a data source column to bind to.
        /// </summary>
        private void FillPivotDataSource(PivotGridControl vrpView)
        {
            var tab = new DataTable("test");
            for (int i = 0; i < vrpView.Fields.Count; i++)
            {
                if (tab.Columns.Contains(vrpView.Fields[i].FieldName) == false)
                {
                    tab.Columns.Add(vrpView.Fields[i].FieldName);
                }
            }
            var values = new object[tab.Columns.Count];
            for (int i = 0; i < tab.Columns.Count; i++)
            {
                values[i] = "Dane";
            }
            tab.Rows.Add(values);
            if (this.View.GridControl is PivotGridControl)
            {
                (this.View.GridControl as PivotGridControl).DataSource = tab;
            }
            else
            {
                throw new ArgumentException("Wybrano zły typ kontrolki.");
            }
        }
    }
}
