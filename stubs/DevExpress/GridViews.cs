// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Imitates a grid library's views on top of a WinForms DataGridView. A ColumnView that is its
    /// grid control's main view builds DataGridView columns from its GridColumn list in Bind. It
    /// passes the DataGridView's events on as its own and treats row handles as plain DataGridView
    /// row indexes. A view that is not the main view, such as the one GetDetailView returns, only
    /// keeps its list and answers row queries from it. The event-argument, option and hit-info
    /// classes carry values between these parts.
    /// </summary>
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int vrpPrev, int vrpFocused) { PrevFocusedRowHandle = vrpPrev; FocusedRowHandle = vrpFocused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int vrpRowHandle, object vrpRow) { RowHandle = vrpRowHandle; Row = vrpRow; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn vrpColumn, object vrpValue1, object vrpValue2) { Column = vrpColumn; Value1 = vrpValue1; Value2 = vrpValue2; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int vrpRowHandle, GridColumn vrpColumn, object vrpCellValue, string vrpDisplayText, Graphics vrpGraphics, Rectangle vrpBounds)
        { RowHandle = vrpRowHandle; Column = vrpColumn; CellValue = vrpCellValue; DisplayText = vrpDisplayText; Graphics = vrpGraphics; Bounds = vrpBounds; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public Graphics Graphics { get; set; }
        public object Painter { get; set; }
        public object Info { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int vrpRowHandle) { RowHandle = vrpRowHandle; }
        public int RowHandle { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int vrpRowHandle, GridColumn vrpColumn, object vrpValue) { RowHandle = vrpRowHandle; Column = vrpColumn; Value = vrpValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int vrpRowHandle, object vrpRow) { RowHandle = vrpRowHandle; Row = vrpRow; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int vrpRowHandle, string vrpErrorText) { RowHandle = vrpRowHandle; ErrorText = vrpErrorText; }
        public int RowHandle { get; }
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn vrpColumn, int vrpListSourceRowIndex, object vrpValue) { Column = vrpColumn; ListSourceRowIndex = vrpListSourceRowIndex; Value = vrpValue; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public object OldValue { get { return null; } }
        public object NewValue { get { return Value; } }
        public object Row { get; internal set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// <summary>A view of a grid's data (the base of GridView); can save and restore its layout.</summary>
    public class BaseView : Component, ISupportInitialize, ISupportXtraSerializer
    {
        private GridControl vrcGridControl;

        internal bool Initializing;

        void ISupportInitialize.BeginInit() { Initializing = true; }
        void ISupportInitialize.EndInit() { Initializing = false; OnEndInit(); }
        protected virtual void OnEndInit() { }

        public string Name { get; set; }
        public virtual GridControl GridControl
        {
            get { return vrcGridControl; }
            set { if (vrcGridControl == value) return; vrcGridControl = value; OnGridControlChanged(); if (value != null && value.MainView == null && ParentView == null) value.MainView = this; }
        }

        protected virtual void OnGridControlChanged() { }

        public BaseView ParentView { get; internal set; }
        public bool IsDetailView { get { return ParentView != null; } }
        public int SourceRowHandle { get; internal set; } = -1;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseLeave;
        public event KeyEventHandler KeyDown;
        public event EventHandler DataSourceChanged;

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal void RaiseMouseLeave(EventArgs e) { MouseLeave?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        public virtual object GetRow(int vrpRowHandle) { return null; }

        public virtual void SaveLayoutToStream(Stream vrpStream) { SaveLayoutToStream(vrpStream, OptionsLayoutBase.FullLayout); }
        public virtual void SaveLayoutToStream(Stream vrpStream, OptionsLayoutBase vrpOptions) { }
        public virtual void RestoreLayoutFromStream(Stream vrpStream) { RestoreLayoutFromStream(vrpStream, OptionsLayoutBase.FullLayout); }
        public virtual void RestoreLayoutFromStream(Stream vrpStream, OptionsLayoutBase vrpOptions) { }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }


    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
    }

    /// <summary>A view of columns over rows: row handles are the indexes of the shown rows.</summary>
    public class ColumnView : BaseView
    {
        private object vrcDataSource;
        private IList vrcList;
        private int vrcLastFocused = int.MinValue;
        private bool vrcBinding;

        public ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public object DataSource { get { return vrcDataSource; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event EventHandler SelectionChanged;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CellValueChangedEventHandler CellValueChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler EndSorting;
        public event EventHandler ColumnPositionChanged;
        public event EventHandler ColumnWidthChanged;

        protected DataGridView Grid { get { return GridControl?.Grid; } }
        internal bool Attached { get { return GridControl != null && GridControl.MainView == this; } }

        protected override void OnGridControlChanged()
        {
            var g = Grid;
            if (g == null) return;
            g.CurrentCellChanged += (s, e) => { if (Attached && !vrcBinding) CheckFocusedRow(); };
            g.SelectionChanged += (s, e) => { if (Attached && !vrcBinding) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            g.Click += (s, e) => { if (Attached) RaiseClick(e); };
            g.DoubleClick += (s, e) => { if (Attached) RaiseDoubleClick(e); };
            g.MouseDown += (s, e) => { if (Attached) RaiseMouseDown(e); };
            g.MouseUp += (s, e) => { if (Attached) RaiseMouseUp(e); };
            g.MouseMove += (s, e) => { if (Attached) RaiseMouseMove(e); };
            g.MouseLeave += (s, e) => { if (Attached) RaiseMouseLeave(e); };
            g.KeyDown += (s, e) => { if (Attached) RaiseKeyDown(e); };
            g.CellBeginEdit += (s, e) => { if (!Attached) return; var a = new CancelEventArgs(); ShowingEditor?.Invoke(this, a); e.Cancel = a.Cancel; if (!a.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty); };
            g.CellValueChanged += (s, e) =>
            {
                if (!Attached || e.RowIndex < 0 || vrcBinding) return;
                var c = ColumnOf(g.Columns[e.ColumnIndex]);
                c?.ColumnEdit?.RaiseEditValueChanged(this);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            };
            g.CellValidating += (s, e) =>
            {
                var c = Attached && e.RowIndex >= 0 && !vrcBinding && g.IsCurrentCellDirty ? ColumnOf(g.Columns[e.ColumnIndex]) : null;
                if (c?.ColumnEdit == null) return;
                var a = new DevExpress.XtraEditors.Controls.ChangingEventArgs(g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, e.FormattedValue);
                c.ColumnEdit.RaiseEditValueChanging(this, a);
                if (a.Cancel) { e.Cancel = true; g.CancelEdit(); }
            };
            g.CurrentCellDirtyStateChanged += (s, e) => { if (Attached && g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.RowValidating += (s, e) =>
            {
                if (!Attached || vrcBinding || ValidateRow == null || e.RowIndex < 0 || e.RowIndex >= g.Rows.Count || !g.IsCurrentRowDirty) return;
                var a = new ValidateRowEventArgs(e.RowIndex, GetRow(e.RowIndex));
                ValidateRow(this, a);
                if (a.Valid) return;
                var x = new InvalidRowExceptionEventArgs(e.RowIndex, a.ErrorText);
                InvalidRowException?.Invoke(this, x);
                if (x.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(a.ErrorText ?? "Błędne dane", "Błąd");
                // Every mode other than DisplayError and Ignore, ThrowException included, only
                // cancels leaving the row here, with no exception raised; the library throws an
                // exception for ThrowException.
                if (x.ExceptionMode != ExceptionMode.Ignore) e.Cancel = true;
            };
            g.ColumnDisplayIndexChanged += (s, e) => { if (Attached && !vrcBinding) ColumnPositionChanged?.Invoke(this, EventArgs.Empty); };
            g.ColumnWidthChanged += (s, e) => { if (Attached && !vrcBinding) { var c = ColumnOf(e.Column); if (c != null) c.Width = e.Column.Width; ColumnWidthChanged?.Invoke(this, EventArgs.Empty); } };
            g.Sorted += (s, e) => { if (Attached) EndSorting?.Invoke(this, EventArgs.Empty); };
            g.CellFormatting += (s, e) => { if (Attached) FormatCell(e); };
            g.CellPainting += (s, e) => { if (Attached && e.RowIndex >= 0 && e.ColumnIndex >= 0) PaintCell(e); };
            g.DataError += (s, e) => e.ThrowException = false;
            GridControl.Bind();
        }

        protected virtual void FormatCell(DataGridViewCellFormattingEventArgs e) { }
        protected virtual void PaintCell(DataGridViewCellPaintingEventArgs e) { }

        internal GridColumn ColumnOf(DataGridViewColumn vrpColumn) { return vrpColumn?.Tag as GridColumn; }

        /// <summary>Re-shows the columns (at once, or at the designer's EndInit once it has set them up).</summary>
        internal void ColumnsChanged() { if (Attached && !vrcBinding && !Initializing) Bind(vrcDataSource); }
        protected override void OnEndInit() { ColumnsChanged(); }

        /// <summary>Shows the rows of the data source with this view's columns (all public fields when it has none).</summary>
        internal void Bind(object vrpDataSource)
        {
            vrcDataSource = vrpDataSource;
            vrcList = ListOf(vrpDataSource);
            var g = Grid;
            if (!Attached || g == null) return;
            vrcBinding = true;
            try
            {
                g.DataSource = null;
                g.Columns.Clear();
                if (Columns.Count == 0) PopulateColumns();
                foreach (var c in Columns.OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
                {
                    var t = FieldType(c.FieldName);
                    c.ColumnType = t ?? typeof(object);
                    DataGridViewColumn d = t == typeof(bool) || t == typeof(bool?) ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    d.DataPropertyName = c.FieldName;
                    d.Name = c.Name ?? c.FieldName;
                    d.HeaderText = c.Caption ?? c.FieldName;
                    d.Width = c.Width > 0 ? c.Width : 75;
                    d.Visible = c.Visible;
                    d.ReadOnly = c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit;
                    d.SortMode = c.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    if (!string.IsNullOrEmpty(c.DisplayFormat.FormatString)) d.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                    d.Tag = c;
                    g.Columns.Add(d);
                }
                ApplyOptions(g);
                g.DataSource = vrpDataSource;
            }
            finally { vrcBinding = false; }
            ApplySort();
            CheckFocusedRow();
        }

        protected virtual void ApplyOptions(DataGridView g)
        {
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.MultiSelect = OptionsSelection.MultiSelect;
        }

        internal void ApplySort()
        {
            var g = Grid;
            var s = SortInfo.FirstOrDefault() ?? (Columns.FirstOrDefault(c => c.SortOrder != ColumnSortOrder.None) is GridColumn c0 ? new GridColumnSortInfo(c0, c0.SortOrder) : null);
            if (s == null || !Attached || g == null || g.DataSource == null) return;
            var d = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == s.Column);
            if (d == null) return;
            try
            {
                // Sorting is applied only when the bound source is an IBindingList that supports
                // sorting, and any other source stays in list order; the library sorts rows
                // itself, whatever the data source.
                if (g.DataSource is IBindingList b && b.SupportsSorting) g.Sort(d, s.SortOrder == ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            }
            catch (InvalidOperationException) { }
        }

        /// <summary>Compares two values as CustomColumnSort decides (or by their natural order).</summary>
        protected int CompareValues(GridColumn vrpColumn, object vrpValue1, object vrpValue2)
        {
            var e = new CustomColumnSortEventArgs(vrpColumn, vrpValue1, vrpValue2);
            CustomColumnSort?.Invoke(this, e);
            return e.Handled ? e.Result : Comparer.Default.Compare(vrpValue1, vrpValue2);
        }

        private static IList ListOf(object vrpSource)
        {
            if (vrpSource is IListSource s) return s.GetList();
            if (vrpSource is IList l) return l;
            if (vrpSource is IEnumerable e && !(vrpSource is string)) return e.Cast<object>().ToList();
            return null;
        }

        private PropertyDescriptorCollection ItemProperties()
        {
            if (vrcList is ITypedList t) return t.GetItemProperties(null);
            if (vrcList != null && vrcList.Count > 0 && vrcList[0] != null) return TypeDescriptor.GetProperties(vrcList[0]);
            var vrlType = vrcList?.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))?.GetGenericArguments()[0];
            return vrlType != null ? TypeDescriptor.GetProperties(vrlType) : null;
        }

        private Type FieldType(string vrpField) { return ItemProperties()?.Find(vrpField ?? string.Empty, true)?.PropertyType; }

        private void PopulateColumns()
        {
            var p = ItemProperties();
            if (p == null) return;
            int i = 0;
            foreach (PropertyDescriptor d in p)
                if (d.IsBrowsable) Columns.AddQuietly(new GridColumn { FieldName = d.Name, Caption = d.DisplayName, Name = "col" + d.Name, VisibleIndex = i++ });
        }

        // ---- rows ----
        public int RowCount { get { return Attached ? Grid.Rows.Count : vrcList?.Count ?? 0; } }
        /// <summary>
        /// Equal to RowCount here because no rows are grouped; in the library RowCount also counts
        /// group rows.
        /// </summary>
        public int DataRowCount { get { return RowCount; } }
        internal bool IsValidRowHandle(int vrpRowHandle) { return vrpRowHandle >= 0 && vrpRowHandle < RowCount; }
        public bool IsDataRow(int vrpRowHandle) { return IsValidRowHandle(vrpRowHandle); }
        /// <summary>
        /// Always false because this stub never groups rows; in the library group rows exist and
        /// have negative handles.
        /// </summary>
        public bool IsGroupRow(int vrpRowHandle) { return false; }
        /// <summary>
        /// The visible index is returned as the handle itself, with no group rows to skip; in the
        /// library handles and visible indexes differ once rows are grouped.
        /// </summary>
        public int GetVisibleRowHandle(int vrpRowVisibleIndex) { return IsValidRowHandle(vrpRowVisibleIndex) ? vrpRowVisibleIndex : GridControl.InvalidRowHandle; }
        private int GetDataSourceRowIndex(int vrpRowHandle) { var r = GetRow(vrpRowHandle); return r != null && vrcList != null ? vrcList.IndexOf(r) : -1; }

        public override object GetRow(int vrpRowHandle)
        {
            if (!IsValidRowHandle(vrpRowHandle)) return null;
            return Attached ? Grid.Rows[vrpRowHandle].DataBoundItem : vrcList[vrpRowHandle];
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public object GetRowCellValue(int vrpRowHandle, GridColumn vrpColumn) { return GetRowCellValue(vrpRowHandle, vrpColumn?.FieldName); }

        public object GetRowCellValue(int vrpRowHandle, string vrpFieldName)
        {
            var r = GetRow(vrpRowHandle);
            if (r == null || string.IsNullOrEmpty(vrpFieldName)) return null;
            return TypeDescriptor.GetProperties(r).Find(vrpFieldName, true)?.GetValue(r);
        }


        private void SetRowCellValue(int vrpRowHandle, string vrpFieldName, object vrpValue)
        {
            var r = GetRow(vrpRowHandle);
            var p = r == null ? null : TypeDescriptor.GetProperties(r).Find(vrpFieldName ?? string.Empty, true);
            if (p == null) return;
            p.SetValue(r, vrpValue);
            Grid?.InvalidateRow(vrpRowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(vrpRowHandle, Columns.ColumnByFieldName(vrpFieldName), vrpValue));
        }

        public void SetFocusedValue(object vrpValue) { SetRowCellValue(FocusedRowHandle, FocusedColumn?.FieldName, vrpValue); }

        /// <summary>Shows an error on a cell of the focused row (on the whole row when no column is given).</summary>
        public void SetColumnError(GridColumn vrpColumn, string vrpErrorText) { SetColumnError(vrpColumn, vrpErrorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default); }

        /// <summary>
        /// The error type is ignored here; the library uses it to choose the icon shown with the
        /// error.
        /// </summary>
        public void SetColumnError(GridColumn vrpColumn, string vrpErrorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType vrpErrorType)
        {
            int h = FocusedRowHandle;
            if (!Attached || !IsValidRowHandle(h)) return;
            var d = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == vrpColumn);
            if (d == null) Grid.Rows[h].ErrorText = vrpErrorText ?? string.Empty; else Grid.Rows[h].Cells[d.Index].ErrorText = vrpErrorText ?? string.Empty;
        }


        /// <summary>The editor of the cell being edited: the stand-in edits cells with plain grid cells, so there is none.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return null; } }


        public int FocusedRowHandle
        {
            get { return Attached && Grid.CurrentCell != null ? Grid.CurrentCell.RowIndex : (Attached ? GridControl.InvalidRowHandle : vrcDetailFocused); }
            set
            {
                if (!Attached) { vrcDetailFocused = value; return; }
                var g = Grid;
                if (value >= 0 && value < g.Rows.Count)
                {
                    var c = g.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).FirstOrDefault();
                    if (c != null) { try { g.CurrentCell = g.Rows[value].Cells[c.Index]; } catch (InvalidOperationException) { } }
                    if (!OptionsSelection.MultiSelect) { g.ClearSelection(); g.Rows[value].Selected = true; }
                }
                else if (value < 0) { try { g.CurrentCell = null; } catch (InvalidOperationException) { } }
                CheckFocusedRow();
            }
        }
        private int vrcDetailFocused = GridControl.InvalidRowHandle;

        public GridColumn FocusedColumn
        {
            get { return Attached ? ColumnOf(Grid.CurrentCell?.OwningColumn) : null; }
            set
            {
                var d = Attached ? Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == value) : null;
                if (d != null && Grid.CurrentCell != null && d.Visible) Grid.CurrentCell = Grid.Rows[Grid.CurrentCell.RowIndex].Cells[d.Index];
            }
        }

        private void CheckFocusedRow()
        {
            int h = FocusedRowHandle;
            if (h == vrcLastFocused) return;
            int p = vrcLastFocused == int.MinValue ? GridControl.InvalidRowHandle : vrcLastFocused;
            vrcLastFocused = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(p, h));
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(h, GetRow(h)));
        }

        public virtual void RefreshData()
        {
            if (!Attached) return;
            var b = Grid.DataSource as BindingSource;
            if (b != null) b.ResetBindings(false);
            else if (vrcDataSource != null && !(vrcDataSource is IBindingList)) Bind(vrcDataSource);
            else Grid.Refresh();
            CheckFocusedRow();
        }

        public void BeginUpdate() { Grid?.SuspendLayout(); }
        public void EndUpdate() { Grid?.ResumeLayout(); }
        public void MakeRowVisible(int vrpRowHandle) { if (Attached && IsValidRowHandle(vrpRowHandle)) Grid.FirstDisplayedScrollingRowIndex = vrpRowHandle; }

        // ---- editing ----
        public bool PostEditor() { if (Attached && Grid.IsCurrentCellDirty) return Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); return true; }
        public void CloseEditor() { if (Attached && Grid.IsCurrentCellInEditMode) Grid.EndEdit(); }

        internal object GetUnboundValue(GridColumn vrpColumn, int vrpRowHandle)
        {
            var e = new CustomColumnDataEventArgs(vrpColumn, GetDataSourceRowIndex(vrpRowHandle), null) { Row = GetRow(vrpRowHandle) };
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        // ---- selection ----
        public int[] GetSelectedRows()
        {
            if (!Attached) return new int[0];
            var r = Grid.SelectedRows.Cast<DataGridViewRow>().Select(x => x.Index).OrderBy(x => x).ToArray();
            return r.Length > 0 || Grid.CurrentCell == null ? r : new[] { Grid.CurrentCell.RowIndex };
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public void SelectRow(int vrpRowHandle) { if (Attached && IsValidRowHandle(vrpRowHandle)) Grid.Rows[vrpRowHandle].Selected = true; }
        public void ClearSelection() { if (Attached) Grid.ClearSelection(); }

        // ---- layout ----
        /// <summary>Writes each column's field, visibility, place and width as a line of text.</summary>
        public override void SaveLayoutToStream(Stream vrpStream, OptionsLayoutBase vrpOptions)
        {
            // The options argument is ignored, and the layout is written as tab-separated text
            // rather than the XML the library writes. A layout saved by the library therefore has
            // no four-field lines, and RestoreLayoutFromStream here leaves every column as it was.
            var w = new StreamWriter(vrpStream);
            foreach (var c in Columns)
            {
                var d = Attached ? Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == c) : null;
                w.WriteLine(string.Join("\t", c.FieldName, c.Visible, d?.DisplayIndex ?? c.VisibleIndex, d?.Width ?? c.Width));
            }
            w.Flush();
        }

        public override void RestoreLayoutFromStream(Stream vrpStream, OptionsLayoutBase vrpOptions)
        {
            var r = new StreamReader(vrpStream);
            string l;
            bool vrlInit = Initializing;
            Initializing = true;
            while ((l = r.ReadLine()) != null)
            {
                var p = l.Split('\t');
                var c = p.Length == 4 ? Columns.ColumnByFieldName(p[0]) : null;
                if (c == null) continue;
                bool v; int i, wd;
                if (bool.TryParse(p[1], out v) && int.TryParse(p[2], out i)) c.VisibleIndex = v ? i : -1;
                if (int.TryParse(p[3], out wd)) c.Width = wd;
            }
            Initializing = vrlInit;
            ColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { Default, None, CellFocus, RowFocus, RowFullFocus }

    public class GridViewAppearances
    {
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public GridAnimationType AnimationType { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
    }

    public class GridOptionsHint { public bool ShowCellHints { get; set; } = true; public bool ShowColumnHeaderHints { get; set; } = true; }
    public class GridOptionsNavigation { public bool UseTabKey { get; set; } = true; public bool EnterMoveNextColumn { get; set; } public bool AutoFocusNewRow { get; set; } }

    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public DevExpress.XtraGrid.Drawing.GridFooterCellInfoArgs Info { get; } = new DevExpress.XtraGrid.Drawing.GridFooterCellInfoArgs();
        public bool Handled { get; set; }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    /// <summary>The usual grid view: rows and columns, with hit tests, appearance and options.</summary>
    public class GridView : ColumnView
    {
        private readonly Dictionary<int, bool> vrcExpanded = new Dictionary<int, bool>();

        public GridView() { }
        public GridView(GridControl vrpGrid) { GridControl = vrpGrid; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public string ChildGridLevelName { get; set; }
        public Rectangle ViewRect { get { return GridControl?.ClientRectangle ?? Rectangle.Empty; } }

        /// <summary>The horizontal scroll position in pixels.</summary>
        public int LeftCoord
        {
            get { return Attached ? Grid.HorizontalScrollingOffset : 0; }
            set { if (Attached) Grid.HorizontalScrollingOffset = Math.Max(0, value); }
        }

        /// <summary>Copies the columns and options of another view (and its events when asked).</summary>
        public void Assign(GridView vrpView, bool vrpCopyEvents)
        {
            if (vrpView == null) return;
            Columns.Clear();
            foreach (var c in vrpView.Columns)
                Columns.AddQuietly(new GridColumn { FieldName = c.FieldName, Caption = c.Caption, Name = c.Name, Width = c.Width, VisibleIndex = c.VisibleIndex, ColumnEdit = c.ColumnEdit, SortMode = c.SortMode, SortOrder = c.SortOrder, UnboundType = c.UnboundType });
            OptionsSelection.MultiSelect = vrpView.OptionsSelection.MultiSelect;
            OptionsSelection.MultiSelectMode = vrpView.OptionsSelection.MultiSelectMode;
            OptionsBehavior.Editable = vrpView.OptionsBehavior.Editable;
            OptionsView.ShowGroupPanel = vrpView.OptionsView.ShowGroupPanel;
            OptionsView.ShowFooter = vrpView.OptionsView.ShowFooter;
            OptionsView.ColumnAutoWidth = vrpView.OptionsView.ColumnAutoWidth;
            Name = vrpView.Name;
            ColumnsChanged();
        }

        public int TopRowIndex
        {
            get { return Attached ? Math.Max(0, Grid.FirstDisplayedScrollingRowIndex) : 0; }
            set { if (Attached && value >= 0 && value < Grid.Rows.Count) Grid.FirstDisplayedScrollingRowIndex = value; }
        }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowAllowEventHandler GroupRowExpanding;
        public event RowAllowEventHandler GroupRowCollapsing;

        protected override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            g.MultiSelect = OptionsSelection.MultiSelect || OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            if (!Appearance.Row.Font.Equals(Control.DefaultFont)) g.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.HeaderPanel.Options.UseFont) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (OptionsView.EnableAppearanceEvenRow) g.AlternatingRowsDefaultCellStyle.BackColor = Appearance.EvenRow.BackColor.IsEmpty ? Color.FromArgb(245, 245, 245) : Appearance.EvenRow.BackColor;
        }

        protected override void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = ColumnOf(Grid.Columns[e.ColumnIndex]);
            if (c != null && c.UnboundType != UnboundColumnType.Bound) { e.Value = GetUnboundValue(c, e.RowIndex); e.FormattingApplied = false; }
            if (RowStyle != null)
            {
                var s = new RowStyleEventArgs(e.RowIndex);
                RowStyle(this, s);
                if (s.Appearance.BackColor.A > 0) e.CellStyle.BackColor = Color.FromArgb(255, s.Appearance.BackColor);
                if (s.Appearance.ForeColor.A > 0) e.CellStyle.ForeColor = Color.FromArgb(255, s.Appearance.ForeColor);
                if (s.Appearance.Options.UseFont) e.CellStyle.Font = s.Appearance.Font;
            }
            if (CustomDrawCell == null) return;
            // Custom drawing runs during cell formatting with a null Graphics and empty Bounds, so
            // handlers can change only text, colours and font, and Handled is never read. In the
            // library, handlers get a real drawing surface and can paint the cell themselves.
            var a = new RowCellCustomDrawEventArgs(e.RowIndex, c, e.Value, Convert.ToString(e.Value), null, Rectangle.Empty);
            CustomDrawCell(this, a);
            if (a.DisplayText != Convert.ToString(e.Value)) { e.Value = a.DisplayText; e.FormattingApplied = true; }
            if (a.Appearance.BackColor.A > 0) e.CellStyle.BackColor = Color.FromArgb(255, a.Appearance.BackColor);
            if (a.Appearance.ForeColor.A > 0) e.CellStyle.ForeColor = Color.FromArgb(255, a.Appearance.ForeColor);
            if (a.Appearance.Options.UseFont) e.CellStyle.Font = a.Appearance.Font;
        }

        /// <summary>What is under a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point vrpPoint)
        {
            var i = new GridHitInfo { HitPoint = vrpPoint, RowHandle = GridControl.InvalidRowHandle };
            if (!Attached) return i;
            var h = Grid.HitTest(vrpPoint.X, vrpPoint.Y);
            i.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            i.Column = h.ColumnIndex >= 0 ? ColumnOf(Grid.Columns[h.ColumnIndex]) : null;
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell: i.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: i.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: i.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.None: i.HitTest = GridHitTest.EmptyRow; break;
                default: i.HitTest = GridHitTest.None; break;
            }
            return i;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>The value a group row groups by; the stand-in does not group rows, so there is none.</summary>
        public object GetGroupRowValue(int vrpRowHandle) { return null; }

        /// <summary>
        /// Both do nothing because no rows are grouped here, unlike the library, which expands or
        /// collapses group rows.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ColumnsCustomization() { ShowCustomization(); }

        /// <summary>Lets the user choose the visible columns.</summary>
        private void ShowCustomization()
        {
            // A modal dialog of check boxes sets column visibility here. The library's
            // customization form is a separate window from which hidden columns are dragged back
            // onto the view.
            using (var f = new Form { Text = "Kolumny", Width = 300, Height = 400, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow })
            {
                var l = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                var cols = Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm).ToList();
                foreach (var c in cols) l.Items.Add(c.Caption ?? c.FieldName, c.Visible);
                f.Controls.Add(l);
                f.ShowDialog(GridControl?.FindForm());
                for (int i = 0; i < cols.Count; i++) if (cols[i].Visible != l.GetItemChecked(i)) cols[i].Visible = l.GetItemChecked(i);
            }
            ColumnsChanged();
        }

        // ---- master-detail: a detail view is data only, over the master row's RelationName list ----
        public bool GetMasterRowExpanded(int vrpRowHandle) { bool v; return vrcExpanded.TryGetValue(vrpRowHandle, out v) && v; }
        public void ExpandMasterRow(int vrpRowHandle) { if (IsValidRowHandle(vrpRowHandle)) vrcExpanded[vrpRowHandle] = true; }
        public void CollapseMasterRow(int vrpRowHandle) { vrcExpanded.Remove(vrpRowHandle); }

        public BaseView GetDetailView(int vrpRowHandle, int vrpRelationIndex)
        {
            var n = GridControl?.LevelTree.Nodes.ElementAtOrDefault(vrpRelationIndex);
            var r = GetRow(vrpRowHandle);
            if (n == null || r == null || !GetMasterRowExpanded(vrpRowHandle)) return null;
            var vrlRows = TypeDescriptor.GetProperties(r).Find(n.RelationName ?? string.Empty, true)?.GetValue(r);
            // A new data-only view is made on each call and is never shown in the grid, unlike the
            // library, which displays the detail view inside the expanded master row.
            var v = new GridView { ParentView = this, SourceRowHandle = vrpRowHandle };
            v.Bind(vrlRows);
            return v;
        }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int vrpRowHandle) { RowHandle = vrpRowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnButton, EmptyRow, GroupPanel, Footer, RowDetail }

    public class GridHitInfo
    {
        public int RowHandle { get; set; }
        public Point HitPoint { get; set; }
        public GridHitTest HitTest { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool InRow { get { return RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row); } }
        public bool InRowCell { get { return InRow && HitTest == GridHitTest.RowCell; } }
        public bool IsValid { get { return true; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>A group row being drawn (the stand-in does not group rows, so none is drawn).</summary>
    public class GridGroupRowInfo : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public string GroupText { get; set; }
        public Rectangle ButtonBounds { get; set; }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class GridGroupRowPainter
    {
        /// <summary>
        /// Both draw nothing in this stub, unlike the library's painter, which draws the group row.
        /// </summary>
        public void DrawGroupRowBackground(GridGroupRowInfo vrpInfo) { }
        public void DrawObject(GridGroupRowInfo vrpInfo) { }
    }

    public class GridFooterCellInfoArgs
    {
        public bool AllowDrawBackground { get; set; } = true;
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Options of a text export: the field separator.</summary>
    public class TextExportOptions
    {
        public TextExportOptions() : this("\t") { }
        public TextExportOptions(string vrpSeparator) { Separator = vrpSeparator; }
        public string Separator { get; set; }
    }
}
