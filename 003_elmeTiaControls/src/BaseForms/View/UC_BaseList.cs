/*
 * Implements a reusable list control: a grid bound to MainBindingSource, plus add, edit and remove
 * commands shown either as a side button column or as a top toolbar. Construction builds the
 * designer UI, resets defaults and then attaches a presenter from the overridable CreatePresenter;
 * derived classes must supply it, because the base version throws at runtime. On Load the grid
 * bounds are captured, multiselect is applied, the presenter is initialized and, when both loading
 * flags allow, data is loaded. Each command runs the presenter's before hook, the action, a
 * RefreshDataSource and the after hook, and it reloads only when the action reports success.
 * Selection helpers read the focused or selected rows, or set them by matching a property picked
 * by a lambda.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;

using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;

using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using elmeTia.Controls.BaseForms.Utilities;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using elmeTia.Controls.Properties;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Controls.ViewControl.Utilities;

namespace elmeTia.Controls.BaseForms.View;

public partial class UC_BaseList : UC_Base, I_AllowChangeProperties
{
    /// <summary>
    /// Supplies data and performs add, edit and remove. It is set by AssignPresenter, through
    /// PresenterBase, or lazily in the Load handler, and it is disposed in OnHandleDestroyed.
    /// </summary>
    private ClP_BaseList vrcPresenter;

    /// <summary>
    /// When true, RefreshDataSource runs the presenter's BeforeLoad, LoadDataSource and AfterLoad
    /// sequence. When false, it only calls GetDataSource and refreshes the view.
    /// </summary>
    protected bool vrcLoadDataSource;
    protected bool vrcRefreshDataSourceOnLoad;
    /// <summary>
    /// Baseline grid bounds captured in SetOrignalGridAttributes. UpdateGridSize derives every
    /// layout from them and does nothing while the size is still empty.
    /// </summary>
    protected Size vrcOriginalGridControlSize;
    protected Point vrcOriginalGridControlLocation;
    /// <summary>
    /// Hides both button bars and widens the grid. It also blocks the add, edit and remove
    /// commands, because each On*Click method checks it.
    /// </summary>
    protected bool vrcFullGrid;

    private bool vrcMultiSelect;
    private bool vrcMultiselectColumn;
    private bool vrcShowUpperToolbar;
    /// <summary>
    /// Height taken from the grid for the top toolbar. With the designer's 432x433 grid at (4,4),
    /// turning the toolbar on gives a grid 402 high at (4,35).
    /// </summary>
    private const int vrcToolbarHeightSize = 31;

    /// <summary>
    /// Shared services passed to the second constructor. Outside design mode, their current license
    /// supplies ProgramId.
    /// </summary>
    protected I_Common vrcCommon;

    /// <summary>
    /// Raised on a left double-click over a data row, with the current object, before
    /// OnListDoubleClick runs the edit command. It is not raised when no object is current.
    /// </summary>
    public event Frm_BaseList.ObjectEventHandler MouseDoubleClickObject;

    /// <summary>
    /// Parameterless form: no I_Common is given, so IsViewControl stays false as Initialize sets
    /// it.
    /// </summary>
    public UC_BaseList()
    {
        Initialize();
        AssignPresenter();
    }

    /// <summary>
    /// Order matters here. The parameterless Initialize builds the controls and sets IsViewControl
    /// to false, then Initialize(vrpCommon) may switch it on, and the presenter is created only
    /// after the controls exist.
    /// </summary>
    public UC_BaseList(I_Common vrpCommon)
    {
        Initialize();
        Initialize(vrpCommon);
        AssignPresenter();
    }

    /// <summary>
    /// A null vrpCommon leaves everything unchanged. Otherwise the grid becomes a view control and,
    /// outside design mode, takes its ProgramId from the current license.
    /// </summary>
    public void Initialize(I_Common vrpCommon)
    {
        if (vrpCommon != null)
        {
            vrcCommon = vrpCommon;
            IsViewControl = true;
            if (!Cl_Utilities.IsInDesignMode())
            {
                ProgramId = vrpCommon.CurrentLicense.ProgramId;
            }
        }
    }

    /// <summary>
    /// The base class gets no presenter here, because its CreatePresenter throws at runtime;
    /// subclasses get theirs during construction. This is a virtual call from the constructor, so
    /// the override runs before the subclass constructor body and cannot rely on fields that body
    /// sets.
    /// </summary>
    void AssignPresenter()
    {
        if (this.GetType() != typeof(UC_BaseList))
        {
            vrcPresenter = CreatePresenter();
        }
    }

    /// <summary>
    /// Builds the designer UI and clears the binding source. It then sets the defaults: data loads
    /// through the presenter on Load, no disabled objects, and focus does not select. Finally it
    /// passes the control to Cl_AllowChangeGridPropertiesHelper.SetDefault for the GridView type.
    /// </summary>
    void Initialize()
    {
        InitializeComponent();
        MainBindingSource.DataSource = null;

        vrcLoadDataSource = true;
        vrcRefreshDataSourceOnLoad = true;
        DisabledObjects = new Dictionary<int, string>();
        IsViewControl = false;
        FocusAsSelection = false;

        Cl_AllowChangeGridPropertiesHelper.SetDefault(this, E_ControlType.GridView);
    }

    /// <summary>
    /// Subclasses override this to return their presenter. The base version returns null only in
    /// design mode; at runtime it throws, and the Load handler catches that and shows it as a
    /// warning when the presenter is still missing.
    /// </summary>
    protected virtual ClP_BaseList CreatePresenter()
    {
        if (!Cl_Utilities.IsInDesignMode())
        {
            throw new ArgumentException("Zwróć nowy obiekt prezentera poprzez metodę CreatePresenter.");
        }
        return null;
    }

    /// <summary>
    /// The grid-property settings are rewritten onto grcGridControl after base.OnLoad returns.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Cl_AllowChangeGridPropertiesHelper.Rewrite(this, grcGridControl);
    }

    /// <summary>
    /// Refreshes the currency manager before reading Current, so the result follows the grid's
    /// focus. Returns null when nothing is current or when the focused handle is negative, as it is
    /// for group rows and the auto-filter row.
    /// </summary>
    public object GetCurrentObject()
    {
        // ręczne odświeżenie
        CurrencyManager currencyManager = (CurrencyManager)grcGridControl.BindingContext[MainBindingSource];
        if (currencyManager != null)
        {
            currencyManager.Refresh();
        }

        if (MainBindingSource.Current != null && grvGridView.FocusedRowHandle >= 0)
        {
            return GetBaseObjectFromBindingSource();
        }
        return null;
    }

    /// <summary>
    /// Works like GetCurrentObject but reads the row from whichever view has focus. In a
    /// master-detail grid, a focused detail view therefore returns its own row rather than
    /// MainBindingSource.Current.
    /// </summary>
    public object GetCurrentObjectFromMasterDetail()
    {
        // ręczne odświeżenie
        CurrencyManager currencyManager = (CurrencyManager)grcGridControl.BindingContext[MainBindingSource];
        currencyManager.Refresh();

        GridView focusedGridView = grcGridControl.FocusedView as GridView;
        if (MainBindingSource.Current != null && focusedGridView.FocusedRowHandle >= 0)
        {
            return grcGridControl.FocusedView.GetRow(focusedGridView.FocusedRowHandle);
        }
        return null;
    }

    /// <summary>
    /// Returns a materialized list of the selected data rows, with group rows skipped. When nothing
    /// is selected it returns an empty list rather than null.
    /// </summary>
    public IEnumerable<object> GetCurrentObjects()
    {
        // ręczne odświeżenie
        CurrencyManager currencyManager = (CurrencyManager)grcGridControl.BindingContext[MainBindingSource];
        currencyManager.Refresh();

        if (grvGridView.SelectedRowsCount > 0)
        {
            return GetBaseObjectsFromBindingSource().ToList();
        }

        return new List<object>();
    }

    /// <summary>
    /// Walks the selected row handles lazily. It is overridable so subclasses can map rows to other
    /// objects; GetCurrentObjects materializes the result.
    /// </summary>
    protected virtual IEnumerable<object> GetBaseObjectsFromBindingSource()
    {
        int[] mySelection = grvGridView.GetSelectedRows();

        foreach (int rowHandle in mySelection)
        {
            if (!grvGridView.IsGroupRow(rowHandle))
            {
                yield return grvGridView.GetRow(rowHandle);
            }
        }
    }

    /// <summary>
    /// Single-object counterpart used by GetCurrentObject. By default it is the binding source's
    /// current item.
    /// </summary>
    protected virtual object GetBaseObjectFromBindingSource()
    {
        return MainBindingSource.Current;
    }

    /// <summary>
    /// Snapshots the grid's present bounds as the baseline for UpdateGridSize, then applies the
    /// FullGrid and toolbar settings. If the grid is moved or resized outside UpdateGridSize, call
    /// this again, or later layouts start from the old bounds.
    /// </summary>
    protected void SetOrignalGridAttributes()
    {
        vrcOriginalGridControlSize = grcGridControl.Size;
        vrcOriginalGridControlLocation = grcGridControl.Location;
        UpdateGridSize();
    }

    /// <summary>
    /// Load handler. Layout and multiselect are applied even in design mode; presenter work runs
    /// only at runtime. Any exception from creating the presenter, from Initialize or from the
    /// first refresh is shown as a warning instead of propagating, so the control still appears,
    /// possibly empty.
    /// </summary>
    void UC_List_Load(object sender, EventArgs e)
    {
        SetOrignalGridAttributes();

        SetMultiselection(vrcMultiSelect);

        if (!DesignMode)
        {
            try
            {
                if (vrcPresenter == null)
                {
                    vrcPresenter = CreatePresenter();
                    if (vrcPresenter == null)
                    {
                        throw new ArgumentNullException("Zainicjuj obiekt prezentera.");
                    }
                }
                this.vrcPresenter.Initialize();
                if (RefreshDataSourceOnLoad && LoadDataSource)
                {
                    this.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                Cl_Message.Messages.Warning(ex.Message, E_WhitespaceCharacterType.None);
            }
        }
    }

    /// <summary>
    /// Stores the flag, but only true changes the grid: it picks checkbox selection when
    /// MultiSelectColumn is set and plain row selection otherwise. Passing false leaves the grid's
    /// current selection options as they are.
    /// </summary>
    public void SetMultiselection(bool vrpMultiSelect)
    {
        vrcMultiSelect = vrpMultiSelect;
        if (vrcMultiSelect)
        {
            grvGridView.OptionsSelection.MultiSelect = vrcMultiSelect;
            grvGridView.OptionsSelection.MultiSelectMode = vrcMultiselectColumn ? GridMultiSelectMode.CheckBoxRowSelect : GridMultiSelectMode.RowSelect;
        }
    }

    /// <summary>
    /// Runs only when the add button is visible and enabled and FullGrid is off, so hiding or
    /// disabling the button also blocks the toolbar item. The grid reloads and the after hook runs
    /// only when Add returns true. Both hooks receive null, since no object exists yet.
    /// </summary>
    protected virtual void OnAddClick()
    {
        if (ButtonAddVisibility && ButtonAddEnabled && !vrcFullGrid)
        {
            if (vrcPresenter.OnBeforeAddObject(null))
            {
                if (vrcPresenter.Add())
                {
                    this.RefreshDataSource();
                    vrcPresenter.OnAfterAddObject(null);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same gates as add, based on the edit button's state. An ArgumentException from Edit
    /// is shown as a warning and treated as failure; any other exception propagates. With no
    /// current row, the user gets a "no item chosen" warning instead.
    /// </summary>
    protected virtual void OnEditClick()
    {
        if (ButtonEditVisibility && ButtonEditEnabled && !vrcFullGrid)
        {
            object baseObject = GetCurrentObject();
            if (baseObject != null)
            {
                if (vrcPresenter.OnBeforeEditObject(baseObject))
                {
                    bool result = false;
                    try
                    {
                        result = this.vrcPresenter.Edit(baseObject);
                    }
                    catch (ArgumentException ex)
                    {
                        Cl_Message.Messages.Warning(ex.Message, E_WhitespaceCharacterType.None);
                    }
                    if (result)
                    {
                        this.RefreshDataSource();
                        vrcPresenter.OnAfterEditObject(baseObject);
                    }
                }
            }
            else
            {
                Cl_Message.Messages.Warning(BaseFormsResources.ItemOnTheListIsNotChoosed, E_WhitespaceCharacterType.None);
            }
        }
    }

    /// <summary>
    /// Mirrors OnEditClick for removal. The object is read before removal and passed to both hooks,
    /// and the grid reloads only when Remove returns true.
    /// </summary>
    protected virtual void OnRemoveClick()
    {
        if (ButtonDeleteVisibility && ButtonDeleteEnabled && !vrcFullGrid)
        {
            object baseObject = GetCurrentObject();
            if (baseObject != null)
            {
                if (vrcPresenter.OnBeforeRemoveObject(baseObject))
                {
                    bool result = false;
                    try
                    {
                        result = this.vrcPresenter.Remove(baseObject);
                    }
                    catch (ArgumentException ex)
                    {
                        Cl_Message.Messages.Warning(ex.Message, E_WhitespaceCharacterType.None);
                    }
                    if (result)
                    {
                        this.RefreshDataSource();
                        vrcPresenter.OnAfterRemoveObject(baseObject);
                    }
                }
            }
            else
            {
                Cl_Message.Messages.Warning(BaseFormsResources.ItemOnTheListIsNotChoosed, E_WhitespaceCharacterType.None);
            }
        }
    }


    /// <summary>
    /// A double-click on a data row edits it by default; override this to change the action.
    /// </summary>
    protected virtual void OnListDoubleClick()
    {
        OnEditClick();
    }

    /// <summary>
    /// Reloads while keeping the user's place. The top visible row index and the focused row handle
    /// are saved first and restored after the update ends. Handles are positional, so after rows
    /// are added or removed the saved handle may land on a different row. Does nothing in design
    /// mode.
    /// </summary>
    public virtual void RefreshDataSource()
    {
        if (DesignMode == false)
        {
            int topRow = grvGridView.TopRowIndex;
            int focusedRowHandle = grvGridView.FocusedRowHandle;

            grcGridControl.BeginUpdate();
            try
            {
                if (vrcLoadDataSource == false)
                {
                    vrcPresenter.GetDataSource();
                    grvGridView.RefreshData();
                }
                else
                {
                    vrcPresenter.BeforeLoad();
                    vrcPresenter.LoadDataSource();
                    vrcPresenter.AfterLoad();
                }
            }
            finally
            {
                // EndUpdate is marshalled to the UI thread because the presenter may have
                // triggered the reload from another thread. BeginUpdate above runs on the calling
                // thread, so every BeginUpdate must be matched by one EndUpdate, even when the
                // presenter throws, or the grid stays frozen.
                grcGridControl.InvokeOnUiThreadIfRequired(() =>
                {
                    grcGridControl.EndUpdate();
                });
            }
            grvGridView.FocusedRowHandle = focusedRowHandle;
            grvGridView.TopRowIndex = topRow;
        }
    }

    /// <summary>
    /// Focuses the first data row whose selected property equals that property of vrpObject; for
    /// example, x =&gt; x.Id focuses the row with the same Id. Only a direct member access is
    /// accepted, and any other lambda body throws InvalidOperationException. Equals is called on
    /// vrpObject's value, so a null value there throws. If no row matches, focus stays where it
    /// was.
    /// </summary>
    public void SetCurrentObject<T, TValue>(T vrpObject, System.Linq.Expressions.Expression<Func<T, TValue>> selector)
    {
        var expressionToCheck = (System.Linq.Expressions.Expression)selector;
        if (expressionToCheck is System.Linq.Expressions.LambdaExpression expression)
        {
            expressionToCheck = expression.Body;
        }
        if (expressionToCheck.NodeType == System.Linq.Expressions.ExpressionType.MemberAccess)
        {
            var property = (System.Reflection.PropertyInfo)((System.Linq.Expressions.MemberExpression)expressionToCheck).Member;

            // The selection is cleared only in checkbox mode, so plain row selection keeps
            // whatever was already selected.
            if (GridView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
            {
                GridView.ClearSelection();
            }

            // Handles 0 to DataRowCount-1 are the data rows in display order, so group rows are
            // never compared.
            for (int i = 0; i < GridView.DataRowCount; i++)
            {
                if (property.GetValue(vrpObject, null).Equals(property.GetValue(GridView.GetRow(i), null)))
                {
                    GridView.FocusedRowHandle = i;
                    if (GridView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
                    {
                        GridView.SelectRow(i);
                    }
                    break;
                }
            }
        }
        else
        {
            throw new InvalidOperationException();
        }
    }

    /// <summary>
    /// Multi-object form of SetCurrentObject. It focuses and scrolls to the first grid row that
    /// matches any object and, in checkbox mode, also checks every matching row. ForceInitialize
    /// makes the view build its rows before the search, which matters when this is called before
    /// the grid has been shown.
    /// </summary>
    public void SetCurrentObjects<T, TValue>(IEnumerable<T> vrpObjects, System.Linq.Expressions.Expression<Func<T, TValue>> selector)
    {
        var expressionToCheck = (System.Linq.Expressions.Expression)selector;
        if (expressionToCheck is System.Linq.Expressions.LambdaExpression expression)
        {
            expressionToCheck = expression.Body;
        }
        if (expressionToCheck.NodeType == System.Linq.Expressions.ExpressionType.MemberAccess)
        {
            var property = (System.Reflection.PropertyInfo)((System.Linq.Expressions.MemberExpression)expressionToCheck).Member;
            GridControl.ForceInitialize();
            if  (GridView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
            {
                GridView.ClearSelection();
            }

            bool found = false;

            // Stops at the first row that matches any object. The inner break only leaves the
            // object loop, so found is needed to end the row loop too.
            for (int i = 0; i < GridView.DataRowCount; i++)
            {
                foreach (T vrpObject in vrpObjects)
                {
                    if (property.GetValue(vrpObject, null).Equals(property.GetValue(GridView.GetRow(i), null)))
                    {
                        found = true;
                        GridView.FocusedRowHandle = i;
                        this.GridView.MakeRowVisible(i);
                        break;
                    }
                }
                if (found)
                {
                    break;
                }
            }

            if (GridView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
            {
                // In checkbox mode every row matching any of the objects is checked, not just the
                // first. This loop uses DataRowCount and walks vrpObjects
                // once per row, so the cost is rows times objects.
                for (int i = 0; i < GridView.DataRowCount; i++)
                {
                    foreach (T vrpObject in vrpObjects)
                    {
                        if (property.GetValue(vrpObject, null).Equals(property.GetValue(GridView.GetRow(i), null)))
                        {
                            GridView.SelectRow(i);
                        }
                    }
                }
            }

            GridControl.ForceInitialize();
        }
        else
        {
            throw new InvalidOperationException();
        }
    }

    public override void SetControlsColor(Cl_ControlColors vrpControlColors)
    {
        base.SetControlsColor(vrpControlColors);

        if (Parent is DevExpress.XtraEditors.GroupControl)
        {
            bool value = ((DevExpress.XtraEditors.GroupControl)Parent).ShowCaption;
        }
    }

    /// <summary>
    /// Lays out the grid in one of three modes, and FullGrid wins over the toolbar. Full grid keeps
    /// the original location and height and sets the width to the control width minus 8, for
    /// example 484 - 8 = 476. Toolbar mode uses the same width and moves the grid down by the
    /// toolbar height. Otherwise the original bounds and the side buttons return.
    /// </summary>
    void UpdateGridSize()
    {
        if (vrcOriginalGridControlSize != Size.Empty)
        {
            if (vrcFullGrid)
            {
                grcGridControl.Size = new Size(this.Size.Width - 8, grcGridControl.Size.Height);
                grcGridControl.Location = vrcOriginalGridControlLocation;
                layoutControl.Visible = false;
                frmToolboxTop.Visible = false;
            }
            else
            {
                if (vrcShowUpperToolbar)
                {
                    grcGridControl.Size = new Size(this.Size.Width - 8, vrcOriginalGridControlSize.Height - vrcToolbarHeightSize);
                    grcGridControl.Location = new Point(vrcOriginalGridControlLocation.X, vrcOriginalGridControlLocation.Y + vrcToolbarHeightSize);
                    layoutControl.Visible = false;
                    frmToolboxTop.Visible = true;
                }
                else
                {
                    grcGridControl.Size = new Size(vrcOriginalGridControlSize.Width, vrcOriginalGridControlSize.Height);
                    grcGridControl.Location = vrcOriginalGridControlLocation;
                    layoutControl.Visible = true;
                    frmToolboxTop.Visible = false;
                }
            }
            Invalidate();
        }
    }

    /// <summary>
    /// The side buttons and the toolbar items route to the same On*Click methods, so both entry
    /// points share one set of checks.
    /// </summary>
    void btnAdd_Click(object sender, EventArgs e)
    {
        OnAddClick();
    }

    void btnEdit_Click(object sender, EventArgs e)
    {
        OnEditClick();
    }

    void btnRemove_Click(object sender, EventArgs e)
    {
        OnRemoveClick();
    }

    void tbtAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OnAddClick();
    }

    void tbtEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OnEditClick();
    }

    void tbtRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OnRemoveClick();
    }

    /// <summary>
    /// Only a left double-click on a data row with a non-negative handle counts. Clicks on column
    /// headers, the filter row or group rows are ignored.
    /// </summary>
    void grcGridControl_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        GridHitInfo info = grvGridView.CalcHitInfo(e.Location);
        if ((e.Button == MouseButtons.Left) && (info.InRow && (info.RowHandle >= 0)))
        {
            if (MouseDoubleClickObject != null)
            {
                object obj = GetCurrentObject();
                if (obj != null)
                {
                    MouseDoubleClickObject(this, new Cl_EntityEventArgs<object>(obj));
                }
            }
            OnListDoubleClick();
        }
    }

    /// <summary>
    /// Detaches the double-click handler wired in InitializeComponent. After this, neither
    /// MouseDoubleClickObject nor OnListDoubleClick fires.
    /// </summary>
    internal void RemoveDoubleClickEvent()
    {
        grcGridControl.MouseDoubleClick -= new MouseEventHandler(grcGridControl_MouseDoubleClick);
    }

    /// <summary>
    /// Outside design mode, disposes the presenter when the window handle is destroyed.
    /// </summary>
    protected override void OnHandleDestroyed(EventArgs e)
    {
        if (!Cl_Utilities.IsInDesignMode())
        {
            base.OnHandleDestroyed(e);
            PresenterBase.Dispose();
        }
    }

    void grvGridView_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
    {
        OnFocusedRowChanged(e);
    }

    /// <summary>
    /// With FocusAsSelection on, a focus change replaces the selection with just the newly focused
    /// row. The hit test uses the mouse position at the moment of the change, so this happens only
    /// when the pointer is over a data cell outside the checkbox selector column.
    /// </summary>
    protected virtual void OnFocusedRowChanged(FocusedRowObjectChangedEventArgs e)
    {
        Point cursorPt = grcGridControl.PointToClient(Cursor.Position);
        if (FocusAsSelection)
        {
            GridHitInfo info = grvGridView.CalcHitInfo(cursorPt);
            if ((info.InRow && (info.Column != null) && (info.Column.FieldName != "DX$CheckboxSelectorColumn")
                && e.RowHandle >= 0 && e.Row != null))
            {
                grvGridView.ClearSelection();
                grvGridView.SelectRow(e.RowHandle);
            }
        }
    }

    /// <summary>
    /// Yields the SimpleButton controls hosted in layoutControl, the side button column. Toolbar
    /// items are not included.
    /// </summary>
    public IEnumerable<DevExpress.XtraEditors.SimpleButton> GetButtons()
    {
        foreach (DevExpress.XtraEditors.SimpleButton cnt in layoutControl.Controls.OfType<DevExpress.XtraEditors.SimpleButton>())
        {
            yield return cnt;
        }
    }
        

    #region Properties
    /// <summary>
    /// Applies the mode to the grid right away; as in SetMultiselection, only true changes the
    /// grid's options.
    /// </summary>
    [Browsable(true), DefaultValue(false), Category("elmeTia")]
    [Description("Określa czy można zaznaczyć wiele wierszy na liście")]
    public bool MultiSelect
    {
        get { return vrcMultiSelect; }
        set
        {
            vrcMultiSelect = value;
            SetMultiselection(value);
        }
    }

    /// <summary>
    /// Re-applies the current MultiSelect value so the checkbox mode takes effect. With MultiSelect
    /// off, the grid is left unchanged.
    /// </summary>
    [Browsable(true), DefaultValue(false), Category("elmeTia")]
    [Description("Określa czy dodać kolumnę multiselect'u")]
    public bool MultiSelectColumn
    {
        get { return vrcMultiselectColumn; }
        set
        {
            vrcMultiselectColumn = value;
            SetMultiselection(this.MultiSelect);
        }
    }

    /// <summary>
    /// Read only by RefreshDataSource and the Load handler; changing it does not trigger a reload.
    /// </summary>
    [Browsable(true), DefaultValue(true), Category("elmeTia")]
    [Description("Określa czy ładować dane poprzez wywołanie metody prezentera LoadDataSource. Jeśli nie - wymagane będzie podpięcie pod DataSource danych")]
    public bool LoadDataSource
    {
        get { return vrcLoadDataSource; }
        set
        {
            vrcLoadDataSource = value;
        }
    }

    /// <summary>
    /// When false, the caller must call RefreshDataSource after Load. Loading on Load also requires
    /// LoadDataSource to be true.
    /// </summary>
    [Browsable(true), DefaultValue(true), Category("elmeTia")]
    [Description("Określa czy wywołać metodę RefreshDataSource przy załadowaniu kontrolki. Jeśli nie, należy ręcznie wywołać metodę po załadowaniu kontrolki.")]
    public bool RefreshDataSourceOnLoad
    {
        get { return vrcRefreshDataSourceOnLoad; }
        set
        {
            vrcRefreshDataSourceOnLoad = value;
        }
    }

    /// <summary>
    /// The value lives on the layout item rather than the button. The getter is true only for
    /// LayoutVisibility.Always, and a hidden button also blocks the add command.
    /// </summary>
    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("elmeTia - Buttons"), Description("Określa czy ma być wyświetlany przycisk dodawania obiektu."), DefaultValue(true)]
    public bool ButtonAddVisibility
    {
        get { return layAdd.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
        set
        {
            layAdd.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            Invalidate();
        }
    }

    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("elmeTia - Buttons"), Description("Określa czy ma być wyświetlany przycisk edycji obiektu."), DefaultValue(true)]
    public bool ButtonEditVisibility
    {
        get { return layEdit.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
        set
        {
            layEdit.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            Invalidate();
        }
    }

    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("elmeTia - Buttons"), Description("Określa czy ma być wyświetlany przycisk usunięcia obiektu."), DefaultValue(true)]
    public bool ButtonDeleteVisibility
    {
        get { return layRemove.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
        set
        {
            layRemove.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            Invalidate();
        }
    }

    /// <summary>
    /// Wraps the side button's Enabled state. OnAddClick checks it, so disabling it also stops the
    /// toolbar item's action, although that item itself is never disabled here.
    /// </summary>
    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("elmeTia - Buttons"), Description("Określa czy ma być dostępny przycisk dodawania obiektu."), DefaultValue(true)]
    public bool ButtonAddEnabled
    {
        get { return btnAdd.Enabled; }
        set
        {
            btnAdd.Enabled = value;
            Invalidate();
        }
    }

    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("elmeTia - Buttons"), Description("Określa czy ma być dostępny przycisk edycji obiektu."), DefaultValue(true)]
    public bool ButtonEditEnabled
    {
        get { return btnEdit.Enabled; }
        set
        {
            btnEdit.Enabled = value;
            Invalidate();
        }
    }

    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("elmeTia - Buttons"), Description("Określa czy ma być dostępny przycisk usunięcia obiektu."), DefaultValue(true)]
    public bool ButtonDeleteEnabled
    {
        get { return btnRemove.Enabled; }
        set
        {
            btnRemove.Enabled = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Re-lays out only when the value actually changes. Set before Load, it is stored until
    /// SetOrignalGridAttributes captures the bounds and applies it.
    /// </summary>
    [Browsable(true), DefaultValue(false), Category("elmeTia")]
    [Description("Określa czy grid będzie powiększony na cały UC (zasłaniając przyciski)")]
    public bool FullGrid
    {
        get { return vrcFullGrid; }
        set
        {
            if (vrcFullGrid != value)
            {
                vrcFullGrid = value;
                UpdateGridSize();
            }
        }
    }

    /// <summary>
    /// Swaps the side buttons for the top toolbar. It has no layout effect while FullGrid is on.
    /// </summary>
    [Browsable(true), DefaultValue(false), Category("elmeTia")]
    [Description("Określa czy widoczny będzie górny toolbar")]
    public bool ShowUpperToolbar
    {
        get { return vrcShowUpperToolbar; }
        set
        {
            if (vrcShowUpperToolbar != value)
            {
                vrcShowUpperToolbar = value;
                UpdateGridSize();
            }
        }
    }

    /// <summary>
    /// The designer-built view, used by the selection helpers and exposed to subclasses and
    /// callers.
    /// </summary>
    [Browsable(true), DefaultValue(false), Category("elmeTia - GridView"), Description("GridView")]
    public DevExpress.XtraGrid.Views.Grid.GridView GridView
    {
        get { return grvGridView; }
    }

    [Browsable(false)]
    public DevExpress.XtraGrid.GridControl GridControl
    {
        get { return grcGridControl; }
    }

    /// <summary>
    /// Forwarded to the grid control. Initialize sets it to false, and a non-null I_Common sets it
    /// to true.
    /// </summary>
    [Browsable(true), DefaultValue(false), Category("elmeTia - ViewControl")]
    [Description("Określa czy grid jest gridem wariantowym")]
    public bool IsViewControl
    {
        get { return grcGridControl.IsViewControl; }
        set { grcGridControl.IsViewControl = value; }
    }

    [Browsable(true), DefaultValue(0), Category("elmeTia - ViewControl"), Description("Określa ProgramId grida")]
    public int ProgramId
    {
        get { return grcGridControl.ProgramId; }
        set { grcGridControl.ProgramId = value; }
    }

    /// <summary>
    /// Created empty in Initialize. It is hidden from the designer, so it is never serialized.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Dictionary<int, string> DisabledObjects
    {
        get;
        set;
    }

    /// <summary>
    /// The setter replaces the presenter without disposing the old one. Setting it before Load
    /// makes the Load handler skip CreatePresenter.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ClP_BaseList PresenterBase
    {
        get { return vrcPresenter; }
        set { vrcPresenter = value; }
    }

    /// <summary>
    /// Part of I_AllowChangeProperties; the control passes itself to
    /// Cl_AllowChangeGridPropertiesHelper in Initialize and OnLoad. Because these are
    /// auto-properties, DefaultValue only guides designer serialization.
    /// </summary>
    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Pokaż panel grupowania'")]
    public bool AllowChangeShowGroupPanel { get; set; }

    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Pokazuj zgrupowane kolumny'")]
    public bool AllowChangeShowGroupedColumns { get; set; }

    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Rozwijaj wszystkie wiersze'")]
    public bool AllowChangeAutoExpandAllRows { get; set; }

    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Zmiana kolejności kolumn'")]
    public bool AllowChangeAllowColumnMoving { get; set; }

    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Pokazuj wiersz AutoFiltrowania'")]
    public bool AllowChangeShowAutoFilterRow { get; set; }

    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Pozwalaj na sortowanie'")]
    public bool AllowChangeAllowSort { get; set; }

    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Pokaż stopkę'")]
    public bool AllowChangeShowFooter { get; set; }

    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Zmień menu stopki'")]
    public bool AllowChangeFooterMenu { get; set; }

    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Auto szerokość kolumn'")]
    public bool AllowChangeCheckColumnsAutoWidth { get; set; }

    [Browsable(true), Category("elmeTia - ViewControl")]
    [DefaultValue(true)]
    [Description("Pozwalaj zmieniać opcję 'Pokaż menu kolumn'")]
    public bool AllowChangeShowColumnMenu { get; set; }

    /// <summary>
    /// Read by OnFocusedRowChanged; Initialize sets it to false.
    /// </summary>
    [Browsable(true), DefaultValue(false), Category("elmeTia")]
    [Description("Kliknięcie na wiersza automatycznie spowoduje wybranie tego wiersza.")]
    public bool FocusAsSelection { get; set; }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsControlsColorSetted { get; private set; }

    #endregion
}
