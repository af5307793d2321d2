/*
 * A DevExpress popup-container editor that works as a type-ahead lookup of T objects, with list
 * loading, columns, ids and display text supplied by a presenter from GetPresenter. Each keystroke
 * restarts a 300 ms timer, and when it fires the presenter reloads the list. Lists arrive through
 * MainDataSource, whose BindingSource rebinds the grid and opens the popup when it has rows or
 * closes it when empty. A row chosen with Enter or a click is turned into its id in
 * QueryResultValue. EditValueChanged then checks it against the last accepted row and raises the
 * cancelable InstinctEditValueChanging before InstinctEditValueChanged. Private flags carry state
 * between these handlers, and Init, run from OnLoaded, creates the timer, binding source and popup
 * that most members rely on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using elmeTia.Controls.BaseInstinctLookUp.Interface;
using elmeTia.Controls.BaseInstinctLookUp.Presenter;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;
using FocusedRowChangedEventArgs = DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs;
using QueryResultValueEventArgs = DevExpress.XtraEditors.Controls.QueryResultValueEventArgs;
using Timer = System.Windows.Forms.Timer;

namespace elmeTia.Controls.BaseInstinctLookUp.View
{
    /// <summary>
    /// Kontrolka reprezentująca pojedynczy LookUp.
    /// </summary>
    /// <typeparam name="T">Klasa KCL-Nexo LUC.</typeparam>
    [ToolboxItem(true)]
    public abstract class Cl_BaseInstinctLookUp<T> : PopupContainerEdit, IDisposable, I_BaseInstinctLookUp<T> where T : class
    {
        #region FIELDS

        /// <summary>
        /// Obiekt obsługi błędów
        /// </summary>
        protected Cl_EventLogHandler vrcEventLogHandler;

        /// <summary>
        /// The only editor button. ButtonPressed matches both its Close kind and its "Wybierz"
        /// caption, so changing either stops it from opening the list form.
        /// </summary>
        private EditorButton vrcSelectButton;

        /// <summary>
        /// Timer używany do odliczania czasu pomiędzy wprowadzaniem kolejnego znaku.
        /// </summary>
        private Timer vrcTimer;

        /// <summary>
        /// Jeżeli true, to wyświetlany jest przycisk pozwalający na otwarcie formularza bazowego
        /// </summary>
        private bool vrcShowListButton;

        /// <summary>
        /// Jeżeli true to reset timera zliczającego czas pomiędzy wprowadzaniem kolejnego znaku jest wykonywany.
        /// </summary>
        private bool vrcIsTimerOn;

        /// <summary>
        /// Wprowadzony w edytorze tekst
        /// </summary>
        private string vrcEditorText;
        #endregion

        /// <summary>
        /// Przechowuje listę obiektów wyświetlaną w okienku popup.
        /// </summary>
        protected BindingSource bsPopupData;

        /// <summary>
        /// Grid, view and popup container are created in CreatePopup; an override of CreatePopup
        /// must assign them, because NavigateGrid, ClosePopupControl and the data-source handler
        /// read them.
        /// </summary>
        protected GridControl grcMainGrid;
        protected GridView grvMainView;
        protected PopupContainerControl vrcPopupContainer;
        protected ClP_BaseInstinctLookUp<T> vrcPresenter;
        /// <summary>
        /// Row chosen in the grid or loaded by id; it may not be accepted yet. QueryResultValue and
        /// QueryDisplayText read it, and typing clears it.
        /// </summary>
        private T vrcSelectedRow;
        /// <summary>
        /// Last row accepted without InstinctEditValueChanging cancelling. It is restored on
        /// cancel, on Escape or Tab, and when the value is cleared while the control has no focus.
        /// </summary>
        private T vrcLastSelected;
        /// <summary>
        /// True only after a real choice; ProcessText resets it on typing. While it is true,
        /// QueryPopUp refuses to open the popup.
        /// </summary>
        private bool vrcIsSelected;
        /// <summary>
        /// Set only while the grid is rebound, so FocusedRowChanged can undo the focus move the
        /// rebinding causes.
        /// </summary>
        private bool vrcDataSourceChanged;
        /// <summary>
        /// Set when QueryResultValue writes an id; QueryDisplayText uses it once to put the caret
        /// at the start.
        /// </summary>
        private bool vrcSelectFromStart;
        /// <summary>
        /// Requests an explicit clear, which QueryResultValue or EditValueChanged uses up.
        /// EditValueChanged raises no Instinct events for a change made while it is set.
        /// </summary>
        private bool vrcInputNull;
        /// <summary>
        /// Set by Escape and Tab so the next EditValueChanged reverts to vrcLastSelected instead of
        /// accepting typed input.
        /// </summary>
        private bool vrcLeaveKeyPressed;
        /// <summary>
        /// Set before each programmatic EditValue write made inside EditValueChanged, so the change
        /// event that write raises returns at once instead of re-entering the logic.
        /// </summary>
        private bool vrcCancelEvent;
        private IContainer components;

        /// <summary>
        /// Bezparametrowy konstruktor
        /// </summary>
        public Cl_BaseInstinctLookUp()
        {
            // Matches the DefaultValue(true) of ShowListButton, so the select button exists unless
            // the property is turned off.
            vrcShowListButton = true;
            InitializeComponent();
            // Runs inside the base constructor, so the override executes before the derived
            // constructor's body and can only rely on derived state set by field initializers.
            vrcPresenter = GetPresenter();
            vrcEventLogHandler = new Cl_EventLogHandler(new Cl_ProgramName());
            Properties.NullText = string.Empty;
            // Removes the editor's default buttons, leaving only the one CreateSelectButton adds;
            // the popup is opened by code, not by a dropdown button.
            Properties.Buttons.Clear();
            CreateSelectButton();
        }
        /// <summary>
        /// Must return a non-null presenter; Init throws when it is null.
        /// </summary>
        protected abstract ClP_BaseInstinctLookUp<T> GetPresenter();

        #region I_BaseInstinctLookUp Members

        /// <summary>
        /// Ustawia kontrolkę na wartość w pojedyńczym obiekcie, o określonym id przekazanym w parametrze.
        /// </summary>
        /// <param name="vrpValue"></param>
        void I_BaseInstinctLookUp<T>.SelectValue(int vrpValue)
        {
            // A null result from the presenter means no object with that id. vrcIsSelected is set
            // before EditValue changes, so EditValueChanged sees a chosen row and can raise the
            // Instinct events.
            T vrlVal = vrcPresenter.LoadSelectedValue(vrpValue);
            vrcSelectedRow = vrlVal;
            var vrlProperty = vrcPresenter.GetIdProperty();
            vrcIsSelected = vrlVal != null;
            // Only the EditValue write is marshalled to the UI thread; the field assignments above
            // happen on the calling thread.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                EditValue = vrlVal != null ? vrlProperty.GetValue(vrlVal, null) : null;
            });
        }

        #endregion

        /// <summary>
        /// Ustawia w kontrolce obiekt typu ICommon
        /// </summary>
        /// <param name="vrpCommon">Kontener obiektu ICommon</param>
        public void SetCommon(I_Common vrpCommon)
        {
            vrcPresenter.Common = vrpCommon;
        }

        /// <summary>
        /// Ustawia kontrolkę na wartości domyślne i wywołuje próbę załadowania listy obiektów popup'a.
        /// </summary>
        public void OpenPopupWithDefaultValues()
        {
            // Clears first, then asks for the list with an empty filter; when the rows arrive
            // through MainDataSource, the popup opens if there are any.
            SetNullValue();
            vrcPresenter.LoadPopupListWithBW(string.Empty);
        }


        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Init is deferred to OnLoaded and wrapped in suspended layout, so the popup and
            // events are built once, with no relayout at each step.
            this.SuspendLayout();
            Init();
            this.ResumeLayout(true);
            Invalidate();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            try
            {
                // Base runs first, then the lookup logic; any exception is logged and not
                // rethrown, as in the other handlers here.
                base.OnKeyUp(e);
                ProcessKey(e);
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(), EventLogEntryType.Error);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // Delete is swallowed here because ProcessCmdKey already handles it before
                // KeyDown.
                if (e.KeyCode == Keys.Delete )
                {
                    e.Handled = true;
                }
                else if ( e.KeyCode!=Keys.Up && e.KeyCode!=Keys.Down)
                {
                    // Up and Down never reach the base editor; they move the focused grid row
                    // instead, while the caret stays in the text box.
                    base.OnKeyDown(e);
                }
                else if (e.KeyCode==Keys.Up || e.KeyCode==Keys.Down)
                {
                    NavigateGrid(e.KeyCode);
                    e.Handled = true;
                }
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // With the popup hidden, empty text and nothing chosen, Delete has nothing to
                // clear and falls through to the base handling; otherwise it clears the control
                // and consumes the key.
                if (keyData == Keys.Delete)
                {
                    if (!vrcPopupContainer.Visible && string.IsNullOrEmpty(Text) && !vrcIsSelected)
                    {
                        return base.ProcessCmdKey(ref msg,keyData);
                    }
                    SetNullValue();
                    return true;
                }
                if (keyData == Keys.Escape)
                {
                    // Escape sets the revert flag and forces EditValueChanged, which restores the
                    // last accepted row; returning true consumes the key.
                    vrcLeaveKeyPressed = true;
                    RaiseEditValueChanged();
                    return true;
                }
                if (keyData == Keys.Tab)
                {
                    // Tab reverts in the same way but returns the base result, so focus still
                    // moves to the next control.
                    vrcLeaveKeyPressed = true;
                    RaiseEditValueChanged();
                    return base.ProcessCmdKey(ref msg, keyData);

                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(), EventLogEntryType.Error);
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            try
            {
                // Outside the designer only, and base.OnLeave is also skipped at design time.
                if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                {
                    // Leaving with nothing chosen and the popup closed clears the value, so typed
                    // text without a selection is discarded.
                    if (!vrcIsSelected && vrcPopupContainer != null && !vrcPopupContainer.Visible)
                    {
                        vrcInputNull = true;
                        RaiseEditValueChanged();
                    }
                    base.OnLeave(e);
                }
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(), EventLogEntryType.Error);
            }
        }
        

        private void ProcessKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 is left entirely to the presenter.
                vrcPresenter.F2KeyPressed();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter accepts the focused grid row only while the popup is shown; otherwise it
                // does nothing here.
                if (vrcPopupContainer.Visible)
                {
                    SelectValueFromGrid();
                }
                return;
            }
            // Any other key, such as letters or Backspace, restarts the filter timer; arrows and
            // Tab do not.
            if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode!=Keys.Up && e.KeyCode!=Keys.Down && e.KeyCode!=Keys.Tab)
            {
                ProcessText();
            }
        }

        /// <summary>
        /// Resets all selection state and empties the list. It needs Init to have run, because it
        /// uses vrcTimer and the popup.
        /// </summary>
        public void SetNullValue()
        {
            vrcTimer.Stop();
            vrcIsTimerOn = false;
            vrcSelectedRow = null;
            vrcIsSelected = false;
            vrcInputNull = true;
            vrcLastSelected = null;
            vrcDataSourceChanged = false;
            // An empty list reaches bsPopupData_DataSourceChanged, which closes the popup because
            // Count is 0.
            MainDataSource = new List<T>();
            vrcSelectFromStart = false;
            vrcEditorText = "";
            if (vrcPopupContainer.Visible)
            {
                ClosePopupControl();
            }
            else
            {
                // A hidden popup is opened and closed at once so the close path, CloseUp and
                // QueryResultValue, runs, and with vrcInputNull set the result value becomes null.
                ShowPopupControl();
                ClosePopupControl();
            }
        }

        private void NavigateGrid(Keys vrpKey)
        {
            // Only acts while the popup is shown. Up stops at handle 0. For Down, a negative
            // handle is first set to 0 and then incremented, so it ends at 1.
            if (grcMainGrid != null && vrcPopupContainer.Visible)
            {
                if (vrpKey == Keys.Up)
                {
                    if (grvMainView.FocusedRowHandle > 0)
                    {
                        grvMainView.FocusedRowHandle -= 1;
                    }
                }
                else
                {
                    if (grvMainView.FocusedRowHandle < 0)
                    {
                        grvMainView.FocusedRowHandle = 0;
                    }
                    grvMainView.FocusedRowHandle += 1;
                }
            }
        }

        /// <summary>
        /// Metoda odpowiada za tworzenie popupa kontrolki (GridControl+wygląd).
        /// </summary>
        private void Init()
        {
            // Clears text and value before the runtime-only wiring below.
            Text = string.Empty;
            Properties.TextEditStyle = TextEditStyles.Standard;
            EditValue = null;
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                bsPopupData = new BindingSource();
                MainDataSource = new List<T>();
                ButtonPressed += Cl_BaseInstinctLookUp_ButtonPressed;
                Click += Cl_BaseInstinctLookUp_Click;
                Enter += Cl_BaseInstinctLookUp_Enter;
                // FocusPopupControl false keeps keyboard focus in the text box, so typing
                // continues while the list is shown. ShowPopupForm false makes QueryPopUp cancel
                // any opening not started by ShowPopupControl.
                Properties.SuppressMouseEventOnOuterMouseClick = false;
                Properties.FocusPopupControl = false;
                ShowPopupForm = false;
                QueryPopUp += Cl_BaseInstinctLookUp_QueryPopUp;
                QueryResultValue += Cl_BaseInstinctLookUp_QueryResultValue;
                QueryDisplayText += Cl_BaseInstinctLookUp_QueryDisplayText;
                Popup += Cl_BaseInstinctLookUp_Popup;
                CloseUp += Cl_BaseInstinctLookUp_CloseUp;
                // Debounce: each key restarts the 300 ms interval, so typing "abc" quickly starts
                // one load, 300 ms after the "c".
                vrcTimer = new Timer {Interval = 300};
                vrcTimer.Tick += vrcTimer_Tick;
                EditValueChanging +=Cl_BaseInstinctLookUp_EditValueChanging;
                EditValueChanged += Cl_BaseInstinctLookUp_EditValueChanged;
                if (vrcPresenter == null)
                {
                    // Not caught in Init, so it propagates out of OnLoaded.
                    throw new Exception("Zainicjuj obiekt prezentera");
                }
                // Subscribed after MainDataSource was first set above, so that initial empty list
                // does not open or close the popup.
                bsPopupData.DataSourceChanged += bsPopupData_DataSourceChanged;
                // Runs last because it needs the presenter's CreateColumns.
                CreatePopup();
            }
        }


        private void SelectValueFromGrid()
        {
            if (grvMainView != null)
            {
                // The "as" cast gives null when the focused handle has no T row.
                T vrlObject =
                        grvMainView.GetRow(grvMainView.FocusedRowHandle) as T;
                vrcSelectedRow = vrlObject;
                vrcIsSelected = true;
                // Closing the popup leads to QueryResultValue, which turns vrcSelectedRow into its
                // id as the new EditValue.
                ClosePopupControl();
            }
        }

        private void ProcessText()
        {
            // Any edit drops the current choice and stores Text, which the EditorText property
            // exposes.
            vrcSelectedRow = null;
            vrcIsSelected = false;
            vrcEditorText = Text;
            if (vrcTimer != null)
            {
                // Empty text stops the timer and closes the popup without loading a list.
                if (EditorText == null || EditorText == string.Empty)
                {

                    vrcTimer.Stop();
                    vrcIsTimerOn = false;
                    ClosePopupControl();
                    return;
                }
                // Stopping before Start restarts the full 300 ms interval instead of letting a
                // running one finish early.
                if (vrcIsTimerOn)
                {
                    vrcTimer.Stop();
                }
                vrcTimer.Start();
                vrcIsTimerOn = true;
            }
        }

        private void CreateSelectButton()
        {
            // Inside the object initializer, ToolTip on the right side is the control's own
            // ToolTip, so both it and the button Caption become "Wybierz".
            vrcSelectButton = new EditorButton
                                  {Kind = ButtonPredefines.Close, Caption = (ToolTip = "Wybierz")};
            Properties.Buttons.Add(vrcSelectButton);
        }

        /// <summary>
        /// Tworzy kontrolkę GridControl wyświetlaną jako okno popup'a.
        /// </summary>
        protected virtual void CreatePopup()
        {
            // The grid is read-only with grouping, sorting, filtering, find panel and menus all
            // off, so the only things it does are show the presenter's columns and choose rows.
            vrcPopupContainer = new PopupContainerControl();
            grcMainGrid = new GridControl();
            grvMainView = new GridView();
            grcMainGrid.Name = "MainGridControl";
            grvMainView.Name = "MainGridView";
            grcMainGrid.MainView = grvMainView;
            grvMainView.GridControl = grcMainGrid;
            grvMainView.OptionsBehavior.Editable = false;
            grvMainView.OptionsBehavior.ReadOnly = true;
            grvMainView.OptionsCustomization.AllowGroup = false;
            grvMainView.OptionsCustomization.AllowSort = false;
            grvMainView.OptionsCustomization.AllowFilter = false;
            grvMainView.OptionsCustomization.AllowColumnMoving = false;
            grvMainView.OptionsFilter.AllowFilterEditor = false;
            grvMainView.OptionsFind.AllowFindPanel = false;
            grvMainView.OptionsFind.ShowFindButton = false;
            grvMainView.OptionsMenu.EnableColumnMenu = false;
            grvMainView.OptionsMenu.EnableFooterMenu = false;
            grvMainView.OptionsMenu.EnableGroupPanelMenu = false;
            grvMainView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grvMainView.OptionsView.ShowGroupPanel = false;
            grvMainView.OptionsView.ShowAutoFilterRow = false;
            grvMainView.OptionsDetail.EnableMasterViewMode = false;
            grvMainView.Columns.Clear();
            // The existing columns are cleared and replaced with the presenter's column set.
            grvMainView.Columns.AddRange(vrcPresenter.CreateColumns().ToArray());
            grvMainView.MouseMove += vrcGridView_MouseMove;
            grvMainView.Click += grvMainView_Click;
            grvMainView.FocusedRowChanged += grvMainView_FocusedRowChanged;
            Properties.PopupFormMinSize = new Size(200, 200);
            vrcPopupContainer.Width = 450;
            vrcPopupContainer.Controls.Add(grcMainGrid);
            grcMainGrid.Dock = DockStyle.Fill;
            // An override must set PopupControl in the same way, or the editor has no popup to
            // show.
            Properties.PopupControl = vrcPopupContainer;
            // Forces the grid to build its view now, so the first DataSource assignment finds the
            // columns ready.
            grcMainGrid.ForceInitialize();
        }

        private void ShowPopupControl()
        {
            // Opens the gate QueryPopUp checks; the popup still stays closed while vrcIsSelected
            // is true.
            ShowPopupForm = true;
            ShowPopup();
        }

        private void ClosePopupControl()
        {
            // Each close moves focus back to the first row, so the next list starts at the top.
            if (grvMainView != null && !(grvMainView.FocusedRowHandle==0))
            {
                grvMainView.FocusedRowHandle = 0;
            }
            // Closes the gate again, so the user cannot reopen the popup on their own.
            ShowPopupForm = false;
            ClosePopup();
        }
        #region Dispose

        /// <summary>
        /// The presenter, grid, popup and timer are released in Dispose(bool), before the base
        /// Dispose path.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
            GC.SuppressFinalize(this);
        }

        protected override void Dispose(bool disposing)
        {
            // The control's own resources are released before components and before base.Dispose.
            if (disposing)
            {
                DisposeControl();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Virtual, so an override that adds resources should call this base version to release the
        /// presenter, binding source, grid, popup and timer.
        /// </summary>
        protected virtual void DisposeControl()
        {
            if (vrcPresenter != null)
            {
                vrcPresenter.Dispose();
            }
            if (bsPopupData != null)
            {
                bsPopupData.Dispose();
            }
            if (grcMainGrid != null)
            {
                grcMainGrid.Dispose();
            }
            if (grvMainView != null)
            {
                grvMainView.Dispose();
            }
            if (vrcPopupContainer != null)
            {
                vrcPopupContainer.Dispose();
            }
            if (vrcTimer != null)
            {
                vrcTimer.Dispose();
            }
        }

        #endregion

        private void InitializeComponent()
        {
            components = new Container();
        }

        private void grvMainView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Set only while the grid is rebound. The first focus change during that time is
            // undone and the flag is reset, so later focus changes stand.
            if (vrcDataSourceChanged)
            {
                vrcDataSourceChanged = false;
                grvMainView.FocusedRowHandle = e.PrevFocusedRowHandle;
            }
        }


        private void Cl_BaseInstinctLookUp_CloseUp(object sender, CloseUpEventArgs e)
        {
            // A cancelled close with nothing chosen still commits a null value.
            if (e.CloseMode == PopupCloseMode.Cancel && !vrcIsSelected)
            {
                e.Value = null;
                e.AcceptValue = true;
            }
        }

        private void Cl_BaseInstinctLookUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Selecting the whole text on click or on entering means the next keystroke
                // replaces it.
                SelectEntireText();
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
        }
        private void Cl_BaseInstinctLookUp_Enter(object sender, EventArgs e)
        {
            try
            {
                SelectEntireText();
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
        }

        private void bsPopupData_DataSourceChanged(object sender, EventArgs e)
        {
            // The grid and popup are handled on the UI thread. More than zero rows opens the
            // popup; zero rows or a null source closes it.
            this.InvokeOnUiThreadIfRequired(() =>
                                                {
                                                    try
                                                    {
                                                        if (bsPopupData.DataSource != null)
                                                        {
                                                            if (grcMainGrid != null)
                                                            {
                                                                // Marks the rebind so grvMainView_FocusedRowChanged
                                                                // restores the previous focused row.
                                                                vrcDataSourceChanged = true;
                                                                grcMainGrid.DataSource = bsPopupData.DataSource;
                                                                vrcDataSourceChanged = false;
                                                            }
                                                            if (bsPopupData.Count > 0)
                                                            {
                                                                ShowPopupControl();
                                                            }
                                                            else
                                                            {
                                                                ClosePopupControl();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ClosePopupControl();
                                                        }
                                                    }
                                                    catch (Exception vrlEx)
                                                    {
                                                        vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
                                                    }
                                                });
        }

        private void Cl_BaseInstinctLookUp_Popup(object sender, EventArgs e)
        {
            // Pulls focus back to the editor when the popup opens.
            Focus();
        }


        private void grvMainView_Click(object sender, EventArgs e)
        {
            try
            {
                // A click accepts the focused row in the same way as Enter.
                SelectValueFromGrid();
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
        }

        private void vrcGridView_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void Cl_BaseInstinctLookUp_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Only the select button created by CreateSelectButton opens the presenter's list
                // form.
                if (e.Button.Kind == ButtonPredefines.Close && e.Button.Caption == "Wybierz")
                {
                    vrcPresenter.OpenFormListBase();
                }
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
        }

        private void Cl_BaseInstinctLookUp_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Cancels any opening not started through ShowPopupControl, and any opening while a
            // row is chosen; after a choice the popup stays closed until typing resets
            // vrcIsSelected.
            if (!ShowPopupForm || vrcIsSelected)
            {
                e.Cancel = true;
            }
        }


        private void Cl_BaseInstinctLookUp_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            try
            {
                // A chosen row shows its display property instead of the raw id value.
                if (vrcIsSelected && vrcSelectedRow != null)
                {
                    PropertyInfo prlProperty = vrcPresenter.GetDisplayProperty();
                    e.DisplayText = prlProperty.GetValue(vrcSelectedRow, null).ToString();
                }
                // A null EditValue always shows empty text, overriding the branch above.
                if (EditValue == null)
                {
                    e.DisplayText = string.Empty;
                }
                // Uses the flag set in QueryResultValue once, putting the caret at the start after
                // a selection.
                if (vrcSelectFromStart)
                {
                    vrcSelectFromStart = false;
                    SelectFromStart();
                }
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
        }

        private void Cl_BaseInstinctLookUp_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            try
            {
                // A chosen row becomes its id, read by reflection through the presenter's id
                // property.
                if (vrcIsSelected && vrcSelectedRow != null)
                {
                    var vrlProperty = vrcPresenter.GetIdProperty();
                    e.Value = vrlProperty.GetValue(vrcSelectedRow, null);
                    vrcSelectFromStart = true;
                }
                else
                {
                    // An explicit clear writes null and uses up the flag; otherwise e.Value is
                    // left as the editor supplied it.
                    if (vrcInputNull)
                    {
                        e.Value = null;
                        vrcInputNull = false;
                    }
                }
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
        }

        



        private void vrcTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // One-shot: the timer stops itself before asking the presenter to reload, so one
                // pause in typing starts one load.
                vrcTimer.Stop();
                vrcIsTimerOn = false;
                vrcPresenter.LoadPopupListWithBW();
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
        }

        private void Cl_BaseInstinctLookUp_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Clearing the value moves the grid back to its first row.
            if (e.NewValue == null)
            {
                if (grvMainView != null)
                {
                    grvMainView.FocusedRowHandle = 0;
                }
            }
        }

        private void Cl_BaseInstinctLookUp_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                // Skips the change raised by this handler's own programmatic EditValue write.
                if (vrcCancelEvent)
                {
                    vrcCancelEvent = false;
                    return;
                }
                bool vrlExecuteMethod = true;
                // Captured before the branches below, because the last branch resets vrcInputNull;
                // a change that began as an explicit clear raises no Instinct events.
                bool vrlInputNull=vrcInputNull;
                // A value set from outside while unfocused, for example by binding. The
                // <EditValue> wrapper is stripped and the rest parsed as an int; 0 or text that
                // does not parse clears the value. For example, "<EditValue>15</EditValue>"
                // becomes 15 and is loaded through LoadSelectedValue(15).
                if (!ContainsFocus && EditValue!=null && !vrcInputNull)
                {
                    int vrlParsedValue = 0;
                    int.TryParse(GetEditValueWithoutSuffixAndPrefix(EditValue).ToString(), out vrlParsedValue);
                    if (vrlParsedValue == 0)
                    {
                        vrcCancelEvent = true;
                        this.InvokeOnUiThreadIfRequired(() => { EditValue = null; });
                    }
                    else
                    {
                        var vrlVal = Convert.ToInt32(GetEditValueWithoutSuffixAndPrefix(EditValue));
                        vrcSelectedRow = vrcPresenter.LoadSelectedValue(vrlVal);
                        // An id with no matching object is cleared and not treated as chosen.
                        if (vrcSelectedRow == null)
                        {
                            vrcCancelEvent = true;
                            this.InvokeOnUiThreadIfRequired(() => { EditValue = null; });
                            vrcIsSelected = false;
                        }
                        else
                        {
                            vrcIsSelected = true;
                        }
                        SelectFromStart();
                    }
                }
                else if (!ContainsFocus && EditValue == null && !vrcInputNull && vrcLastSelected != null)
                {
                    vrcSelectedRow = vrcLastSelected;
                    vrcCancelEvent = true;
                    vrcIsSelected = true;
                    this.InvokeOnUiThreadIfRequired(() => { EditValue = GetIdFromRow(vrcLastSelected); });
                }
                else if (vrcLeaveKeyPressed)
                {
                    vrcLeaveKeyPressed = false;
                    vrcSelectedRow = vrcLastSelected;
                    vrcCancelEvent = true;
                    vrcIsSelected = true;
                    ClosePopup();
                    this.InvokeOnUiThreadIfRequired(() => { EditValue = GetIdFromRow(vrcLastSelected); });
                    vrlExecuteMethod = false;
                }
                else if (vrcInputNull)
                {
                    vrcInputNull = false;
                    this.InvokeOnUiThreadIfRequired(() => { EditValue = null; });
                }
                // Event stage: only for changes not reverted above and not started as an explicit
                // clear.
                if (vrlExecuteMethod && !vrlInputNull)
                {
                    if (vrcIsSelected || EditValue == null)
                    {
                        if (vrcIsSelected && EditValue != null && vrcSelectedRow != null)
                        {
                            // Ids are compared as strings, so events fire only when EditValue
                            // really matches the chosen row.
                            if (vrcPresenter.GetIdProperty().GetValue(vrcSelectedRow, null).ToString() ==
                                GetEditValueWithoutSuffixAndPrefix(EditValue).ToString())
                            {
                                // A subscriber that cancels makes the control revert to the last
                                // accepted row; otherwise InstinctEditValueChanged gets the int id
                                // and the row becomes the new last accepted one.
                                if (RunInstinctEditValueChangingEvent(vrcLastSelected, vrcSelectedRow))
                                {
                                    vrcSelectedRow = vrcLastSelected;
                                    vrcCancelEvent = true;
                                    this.InvokeOnUiThreadIfRequired(
                                        () => { EditValue = GetIdFromRow(vrcLastSelected); });
                                }
                                else
                                {
                                    RunInstinctEditValueChangedEvent(
                                        Convert.ToInt32(GetEditValueWithoutSuffixAndPrefix(EditValue)));
                                    vrcLastSelected = vrcSelectedRow;
                                }
                            }
                        }
                        else if (EditValue == null)
                        {
                            // A null value still goes through InstinctEditValueChanging, with
                            // vrcSelectedRow, which may be null, as the new row; cancelling
                            // restores the previous id.
                            if (RunInstinctEditValueChangingEvent(vrcLastSelected,
                                                                  vrcSelectedRow))
                            {
                                vrcSelectedRow = vrcLastSelected;
                                vrcCancelEvent = true;
                                this.InvokeOnUiThreadIfRequired(
                                    () => { EditValue = GetIdFromRow(vrcLastSelected); });
                            }
                            else
                            {
                                RunInstinctEditValueChangedEvent(null);
                                vrcLastSelected = vrcSelectedRow;
                            }
                        }
                    }


                }
           
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
        }

        private void SelectFromStart()
        {
            // Collapses the selection to the start of the text.
            SelectionStart = 0;
            SelectionLength = 0;
        }

        private void SelectEntireText()
        {
            SelectionStart = 0;
            SelectionLength = Text.Length;
        }

        /// <summary>
        /// Removes a literal &lt;EditValue&gt; prefix and &lt;/EditValue&gt; suffix if present, and
        /// returns a string for any non-null input. "&lt;EditValue&gt;7&lt;/EditValue&gt;" and the
        /// int 7 both return "7".
        /// </summary>
        public object GetEditValueWithoutSuffixAndPrefix(object vrpValue)
        {
            if (vrpValue == null)
            {
                return null;
            }
            string vrlPrefix = "<EditValue>";
            string vrlSuffix = "</EditValue>";
            string vrlEditValue = vrpValue.ToString();
            if (vrlEditValue.StartsWith(vrlPrefix))
            {
                vrlEditValue = vrlEditValue.Remove(0, vrlPrefix.Length);
            }
            if (vrlEditValue.EndsWith(vrlSuffix))
            {
                vrlEditValue = vrlEditValue.Remove(vrlEditValue.Length - vrlSuffix.Length, vrlSuffix.Length);
            }
            return vrlEditValue;
        }


        #region Przyciski kontrolki

        /// <summary>
        /// Jeżeli true, to wyświetlany jest przycisk pozwalający na otwarcie formularza bazowego
        /// </summary>
        [Browsable(true),
        Category("elmeTia"),
        DefaultValue(true),
        Description("Wyświetlanie przycisku pozwalającego na otwarcie formy z listą obiektów.")]
        public bool ShowListButton
        {
            get { return vrcShowListButton; }
            set
            {
                vrcShowListButton = value;
                // Clears all buttons and adds the select button again only when enabled.
                Properties.Buttons.Clear();
                if (vrcShowListButton)
                {
                    CreateSelectButton();
                }
                Invalidate();
            }
        }



        #endregion

        #region Domyślne właściwości kontrolki


        /// <summary>
        /// Pobiera wprowadzony w edytorze tekst
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string EditorText
        {
            // Holds the text captured by ProcessText on the last edit, "" after SetNullValue, and
            // null before any edit.
            get { return vrcEditorText; }
        }

        /// <summary>
        /// Przechowuje listę obiektów wyświetlaną w okienku popup.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<T> MainDataSource
        {
            get
            {
                // Returns the BindingSource content cast to IEnumerable<T>; in the designer it
                // returns an empty list instead.
                if (!DesignMode)
                {
                    return (IEnumerable<T>)bsPopupData.DataSource;
                }
                else
                {
                    return new List<T>();
                }
            }
            set
            {
                // Ignored until Init has created the binding source. The assignment is made on the
                // UI thread and leads to bsPopupData_DataSourceChanged.
                if (bsPopupData != null)
                {
                    this.InvokeOnUiThreadIfRequired(() => { bsPopupData.DataSource = value; });
                }
            }
        }

        /// <summary>
        /// Zwraca wybrany obiekt. Jeżeli nie wybrano żadnego obiektu, wartością jest null
        /// </summary>
        [Browsable(false)]
        public T SelectedObject
        {
            get
            {
                // May hold a row chosen in the grid before EditValueChanged accepts it, or a row
                // restored after a cancel.
                return vrcSelectedRow;
            }
        }

        /// <summary>
        /// Gate read by QueryPopUp: true only between ShowPopupControl and ClosePopupControl.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private bool ShowPopupForm { get; set; }


        #endregion

        #region Events

        /// <summary>
        /// Zdarzenie informujące o wyborze jednego z węzłów lub jego wyczyszczeniu.
        /// </summary>
        [Browsable(true),
        Category("elmeTia"),
        Description("Zdarzenie wywoływane po zmianie wartości kontrolki: wybraniu wartości lub jej wyzerowaniu.")]
        public event InstinctEditValueChangedEventHandler InstinctEditValueChanged;

        /// <summary>
        /// Właściwa obsługa zdarzenia InstinctEditValueChanged
        /// </summary>
        /// <param name="vrpEditValue">ID LUC</param>
        private void RunInstinctEditValueChangedEvent(int? vrpEditValue)
        {
            try
            {
                // Exceptions thrown by subscribers are logged, not passed to the caller.
                if (InstinctEditValueChanged != null)
                {
                    InstinctEditValueChanged(this, new InstinctEditValueChangedEventArgs(vrpEditValue));
                }
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }

        }

        /// <summary>
        /// Zdarzenie informujące o zmianie z jednego obiektu na drugi. W przypadku, 
        /// gdy zmieniamy z jakiegoś obiektu, na obiekt null, wartość vrpNewValue będzie równa null
        /// </summary>
        [Browsable(true),
        Category("elmeTia"),
        Description("Zdarzenie wywoływane podczas zmiany wartości kontrolki.")]
        public event InstinctEditValueChangingEventHandler InstinctEditValueChanging;

        private bool RunInstinctEditValueChangingEvent(T vrpOldValue, T vrpNewValue)
        {
            // Returns true only when a subscriber set Cancel; with no subscribers or after a
            // logged exception it returns false, so the change goes ahead.
            bool vrlResult = false;
            try
            {
                if (InstinctEditValueChanging != null)
                {
                    InstinctEditValueChangingEventArgs vrlEventArgs = new InstinctEditValueChangingEventArgs(
                        GetIdFromRow(vrpOldValue), GetIdFromRow(vrpNewValue));
                    InstinctEditValueChanging(this, vrlEventArgs);
                    vrlResult = vrlEventArgs.Cancel;
                }
            }
            catch (Exception vrlEx)
            {
                vrcEventLogHandler.WriteEventLog(vrlEx.ToString(),EventLogEntryType.Error);
            }
            return vrlResult;
        }

        private int? GetIdFromRow(T vrlRow)
        {
            int? vrlResult = null;
            if (vrlRow != null)
            {
                // The presenter's id property value is cast to int?, so it must be an int or int?;
                // a null row gives null.
                vrlResult = (int?) vrcPresenter.GetIdProperty().GetValue(vrlRow, null);
            }
            return vrlResult;
        }

        #region delegates

        /// <summary>
        /// Nested in the generic class, so each T gets its own distinct delegate types.
        /// </summary>
        public delegate void InstinctEditValueChangedEventHandler(object sender, InstinctEditValueChangedEventArgs e);

        public delegate void InstinctEditValueChangingEventHandler(object sender, InstinctEditValueChangingEventArgs e);

        #endregion

        #endregion
    }
}
