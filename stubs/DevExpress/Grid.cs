// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView vrpView) { View = vrpView; }
        public BaseView View { get; }
    }
    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

    /// <summary>The views of a grid, each held once (a designer adds the main view again after setting it).</summary>
    public class ViewCollection : List<BaseView>
    {
        public new void Add(BaseView vrpView) { if (!Contains(vrpView)) base.Add(vrpView); }
        public new void AddRange(IEnumerable<BaseView> vrpViews) { foreach (var v in vrpViews) Add(v); }
    }

    /// <summary>A grid: a DataGridView that shows the rows of DataSource as its MainView (a GridView) describes them.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        private object vrcDataSource;
        private BaseView vrcMainView;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 24,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false,
            BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None
        };

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.MouseLeave += (s, e) => OnMouseLeave(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.DragDrop += (s, e) => OnDragDrop(e);
            Grid.DragOver += (s, e) => OnDragOver(e);
            Grid.DragEnter += (s, e) => OnDragEnter(e);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Size = new Size(400, 200);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { if (vrcMainView == null) MainView = new GridView(); }

        internal const int InvalidRowHandle = int.MinValue + 1;
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public string DataMember { get; set; }
        public event ViewFocusEventHandler FocusedViewChanged;

        public BaseView MainView
        {
            get { return vrcMainView; }
            set
            {
                if (vrcMainView == value) return;
                vrcMainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.GridControl = this;
                }
                Bind();
            }
        }

        /// <summary>
        /// This stub always gives the main view, unlike DevExpress, where the focused view can be a
        /// detail view.
        /// </summary>
        public ColumnView FocusedView { get { return vrcMainView as ColumnView; } }
        /// <summary>
        /// The point is ignored and the main view is always returned, unlike DevExpress, which
        /// finds the view under the point and can give a detail view or null.
        /// </summary>
        public BaseView GetViewAt(Point vrpPoint) { return vrcMainView; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        public object DataSource
        {
            get { return vrcDataSource; }
            set { vrcDataSource = value; Bind(); (vrcMainView as ColumnView)?.RaiseDataSourceChanged(); }
        }

        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; Grid.AllowDrop = value; } }

        internal void Bind()
        {
            if (vrcMainView is ColumnView v) v.Bind(vrcDataSource);
            else Grid.DataSource = vrcDataSource;
        }

        public void ForceInitialize() { if (vrcMainView == null) MainView = new GridView(); }
        public void RefreshDataSource() { (vrcMainView as ColumnView)?.RefreshData(); }
        public void BeginUpdate() { Grid.SuspendLayout(); }
        public void EndUpdate() { Grid.ResumeLayout(); Grid.Invalidate(); }

        /// <summary>Shows the grid's rows as text in a preview window.</summary>
        public void ShowPrintPreview()
        {
            // This stub only shows the rows as read-only tab-separated text, unlike DevExpress,
            // which opens a print preview of the grid's printed pages.
            using (var f = new Form { Text = "Podgląd", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterParent })
            {
                f.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = RowsAsText("\t") });
                f.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// This stub opens the text preview instead of printing, unlike DevExpress, where Print
        /// sends the grid to the printer.
        /// </summary>
        public void Print() { ShowPrintPreview(); }

        internal string RowsAsText(string vrpSeparator) { return GridText.Of(Grid, vrpSeparator); }

        private void Write(Stream vrpStream, string vrpSeparator) { GridText.Write(Grid, vrpStream, vrpSeparator); }

        private void Write(string vrpPath, string vrpSeparator) { File.WriteAllText(vrpPath, RowsAsText(vrpSeparator), Encoding.UTF8); }

        // The stand-in writes every export format as separated text.
        public void ExportToText(Stream vrpStream) { Write(vrpStream, "\t"); }
        public void ExportToText(string vrpPath) { Write(vrpPath, "\t"); }
        public void ExportToText(string vrpPath, TextExportOptions vrpOptions) { Write(vrpPath, vrpOptions.Separator); }
        public void ExportToText(Stream vrpStream, TextExportOptions vrpOptions) { Write(vrpStream, vrpOptions.Separator); }
        public void ExportToCsv(Stream vrpStream) { Write(vrpStream, ";"); }
        public void ExportToCsv(string vrpPath) { Write(vrpPath, ";"); }
        /// <summary>
        /// This stub writes tab-separated UTF-8 text, unlike DevExpress, which writes a real XLSX
        /// workbook, so a file written here will not open as a spreadsheet.
        /// </summary>
        public void ExportToXlsx(Stream vrpStream) { Write(vrpStream, "\t"); }
        public void ExportToXlsx(string vrpPath) { Write(vrpPath, "\t"); }
        public void ExportToRtf(Stream vrpStream) { Write(vrpStream, "\t"); }
        /// <summary>
        /// This stub writes tab-separated UTF-8 text, not a PDF document as DevExpress does.
        /// </summary>
        public void ExportToPdf(Stream vrpStream) { Write(vrpStream, "\t"); }
        public void ExportToPdf(string vrpPath) { Write(vrpPath, "\t"); }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>The shown rows of a DataGridView as separated text (the stand-in's export format).</summary>
    internal static class GridText
    {
        public static string Of(DataGridView vrpGrid, string vrpSeparator)
        {
            var b = new StringBuilder();
            var c = vrpGrid.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).ToList();
            b.AppendLine(string.Join(vrpSeparator, c.Select(x => x.HeaderText)));
            foreach (DataGridViewRow r in vrpGrid.Rows)
                b.AppendLine(string.Join(vrpSeparator, c.Select(x => Convert.ToString(r.Cells[x.Index].FormattedValue))));
            return b.ToString();
        }

        public static void Write(DataGridView vrpGrid, Stream vrpStream, string vrpSeparator)
        {
            var vrlBytes = Encoding.UTF8.GetBytes(Of(vrpGrid, vrpSeparator));
            vrpStream.Write(vrlBytes, 0, vrlBytes.Length);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.XtraGrid.Views.Base;

    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowGroup { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowFilter { get; set; } = true;
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
    }

    /// <summary>A column of a view: the field it shows, its caption, width and place.</summary>
    public class GridColumn : Component
    {
        private bool vrcVisible;
        private int vrcVisibleIndex = -1;
        private string vrcCaption;

        /// <summary>A change of caption, visibility or place re-shows the view's columns.</summary>
        public string Caption { get { return vrcCaption; } set { if (vrcCaption == value) return; vrcCaption = value; View?.ColumnsChanged(); } }
        public string FieldName { get; set; } = string.Empty;
        public string Name { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public bool Visible { get { return vrcVisible; } set { if (vrcVisible == value) return; vrcVisible = value; if (value && vrcVisibleIndex < 0) vrcVisibleIndex = int.MaxValue; if (!value) vrcVisibleIndex = -1; View?.ColumnsChanged(); } }
        public int VisibleIndex { get { return vrcVisibleIndex; } set { if (vrcVisibleIndex == value) return; vrcVisibleIndex = value; vrcVisible = value >= 0; View?.ColumnsChanged(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public ColumnView View { get; internal set; }
        public Type ColumnType { get; internal set; } = typeof(object);
        public object Tag { get; set; }

        /// <summary>
        /// This stub only estimates from the caption's length and never shrinks the column, unlike
        /// DevExpress, which measures the cell contents. For example, the caption "Name" gives 4 *
        /// 8 + 16 = 48, so a width of 75 stays 75.
        /// </summary>
        public void BestFit() { Width = Math.Max(Width, (Caption ?? FieldName).Length * 8 + 16); }
    }

    /// <summary>The columns of a view; a change re-binds the view.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView vrcView;
        internal GridColumnCollection(ColumnView vrpView) { vrcView = vrpView; }
        public GridColumn this[string vrpFieldName] { get { return ColumnByFieldName(vrpFieldName); } }
        internal GridColumn ColumnByFieldName(string vrpFieldName) { return this.FirstOrDefault(c => c.FieldName == vrpFieldName); }
        public void AddRange(GridColumn[] vrpColumns) { foreach (var c in vrpColumns) { c.View = vrcView; base.InsertItem(Count, c); } vrcView.ColumnsChanged(); }
        public GridColumn AddVisible(string vrpFieldName) { var c = new GridColumn { FieldName = vrpFieldName, Caption = vrpFieldName, Visible = true }; Add(c); return c; }
        protected override void InsertItem(int index, GridColumn item) { item.View = vrcView; base.InsertItem(index, item); vrcView.ColumnsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); vrcView.ColumnsChanged(); }
        protected override void ClearItems() { base.ClearItems(); vrcView.ColumnsChanged(); }
        internal void AddQuietly(GridColumn c) { c.View = vrcView; base.InsertItem(Count, c); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn vrpColumn, ColumnSortOrder vrpSortOrder) { Column = vrpColumn; SortOrder = vrpSortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        private readonly ColumnView vrcView;
        internal GridColumnSortInfoCollection(ColumnView vrpView) { vrcView = vrpView; }
        public new void AddRange(IEnumerable<GridColumnSortInfo> vrpInfos) { base.AddRange(vrpInfos); foreach (var i in vrpInfos) i.Column.SortOrder = i.SortOrder; vrcView.ApplySort(); }
    }
}
