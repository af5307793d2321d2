/*
 * Edit dialog for a view of a regular grid. The Frm_View base receives the view and its default
 * and loaded data, and this form adds a Cl_ViewGrid whose GridView fills the option checkboxes and
 * opens column customization.
 */
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Presenter;
using DevExpress.Utils.Serializing;
using System.Windows.Forms;

namespace elmeTia.Controls.ViewControl.View
{
    internal partial class Frm_ViewGrid : Frm_View
    {
        public Frm_ViewGrid(ClE_View vrpView, ISupportXtraSerializer vrpBaseView, byte[] vrpDefaultData, bool vrpCanEditRange, byte[] vrpDataToLoad)
            : base(vrpView, vrpBaseView, vrpDefaultData, vrpCanEditRange, vrpDataToLoad)
        {
            InitializeComponent();
            // Created after InitializeComponent, so grcGrid already exists when the presenter is
            // built.
            vrcPresenter = new ClP_ViewGrid(this, vrpDefaultData, vrpView);
        }

        protected override void ShowColumnCustomizationForm()
        {
            (grcGrid.MainView as DevExpress.XtraGrid.Views.Grid.GridView).ColumnsCustomization();
        }

        protected override void LoadGridProperties()
        {
            var vrlView = (grcGrid.MainView as DevExpress.XtraGrid.Views.Grid.GridView);

            frbitShowColumnMenu.Checked = vrlView.OptionsMenu.EnableColumnMenu;
            frbitAllowColumnMoving.Checked = vrlView.OptionsCustomization.AllowColumnMoving;
            frbitAllowSort.Checked = vrlView.OptionsCustomization.AllowSort;
            // The chained assignment also writes ShowGroupPanel into AllowGroup, so loading the
            // checkboxes makes grouping allowed exactly when the group panel is shown; the
            // auto-filter line below does the same for AllowFilter.
            frbitShowGroupPanel.Checked = vrlView.OptionsCustomization.AllowGroup = vrlView.OptionsView.ShowGroupPanel;
            frbitShowGroupedColumns.Checked = vrlView.OptionsView.ShowGroupedColumns;
            frbitAutoExpandAllRows.Checked = vrlView.OptionsBehavior.AutoExpandAllGroups;
            frbitShowAutoFilterRow.Checked = vrlView.OptionsCustomization.AllowFilter = vrlView.OptionsView.ShowAutoFilterRow;
            frbitShowFooter.Checked = vrlView.OptionsView.ShowFooter;
            frbitCheckFooterMenu.Checked = vrlView.OptionsMenu.EnableFooterMenu;
            frbitCheckColumnsAutoWidth.Checked = vrlView.OptionsView.ColumnAutoWidth;
        }

        public override Control GridControl
        {
            get
            {
                return grcGrid;
            }
            set
            {
                // The as cast leaves grcGrid null if the value is not a Cl_ViewGrid.
                grcGrid = value as Cl_ViewGrid;
            }
        }
    }
}
