// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    /// <summary>
    /// An editor: a WinForms control hosted inside it does the editing; EditValue is the value,
    /// EditValueChanging may cancel or replace a change, EditValueChanged follows it.
    /// </summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so settings made between them are applied
        /// at once rather than held back until initialisation ends.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private static readonly ToolTip vrcToolTips = new ToolTip();
        private object vrcEditValue;
        private RepositoryItem vrcProperties;
        private string vrcToolTip;
        private bool vrcShowing;
        protected readonly Control Inner;

        public BaseEdit()
        {
            Inner = CreateInner();
            if (Inner != null)
            {
                Inner.Dock = DockStyle.Fill;
                Inner.KeyDown += (s, e) => OnKeyDown(e);
                Inner.KeyUp += (s, e) => OnKeyUp(e);
                Inner.KeyPress += (s, e) => OnKeyPress(e);
                Inner.Click += (s, e) => OnClick(e);
                Inner.DoubleClick += (s, e) => OnDoubleClick(e);
                Inner.MouseDown += (s, e) => OnMouseDown(e);
                Inner.MouseUp += (s, e) => OnMouseUp(e);
                Inner.MouseClick += (s, e) => OnMouseClick(e);
                Controls.Add(Inner);
            }
            Size = new Size(100, 20);
        }

        protected virtual Control CreateInner() { return null; }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public virtual string EditorTypeName { get { return GetType().Name; } }

        /// <summary>The editor's settings; an editor type registered under EditorTypeName gets its registered settings class.</summary>
        public RepositoryItem Properties
        {
            get
            {
                if (vrcProperties == null)
                {
                    var vrlInfo = EditorRegistrationInfo.Default.Editors.LastOrDefault(e => e.Name == EditorTypeName);
                    vrcProperties = vrlInfo?.PropertiesType != null ? (RepositoryItem)Activator.CreateInstance(vrlInfo.PropertiesType) : CreateRepositoryItem();
                    vrcProperties.OwnerEdit = this;
                    ApplyProperties();
                }
                return vrcProperties;
            }
        }

        public object EditValue
        {
            get { return vrcEditValue; }
            set
            {
                if (Equals(vrcEditValue, value)) { ShowEditValue(); return; }
                var e = new ChangingEventArgs(vrcEditValue, value);
                OnEditValueChanging(e);
                if (e.Cancel) { ShowEditValue(); return; }
                vrcEditValue = e.NewValue;
                ShowEditValue();
                OnEditValueChanged();
            }
        }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanging(ChangingEventArgs e) { EditValueChanging?.Invoke(this, e); }
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
        protected void RaiseEditValueChanged() { OnEditValueChanged(); }

        /// <summary>Called when the hosted control changes the value.</summary>
        protected void SetEditValueFromInner(object vrpValue) { if (!vrcShowing) EditValue = vrpValue; }

        private void ShowEditValue()
        {
            if (vrcShowing) return;
            vrcShowing = true;
            try { ShowValue(vrcEditValue); } finally { vrcShowing = false; }
        }

        /// <summary>Puts the value into the hosted control.</summary>
        protected virtual void ShowValue(object vrpValue) { }

        /// <summary>Applies the settings in Properties to the hosted control.</summary>
        protected internal virtual void ApplyProperties()
        {
            if (vrcProperties == null) return;
            ShowEditValue();
        }

        protected virtual void OnLoaded() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyProperties();
            OnLoaded();
        }

        public string ToolTip
        {
            get { return vrcToolTip; }
            set { vrcToolTip = value; vrcToolTips.SetToolTip(Inner ?? this, value); }
        }

        public object StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// Setting a SuperToolTip here only copies its Text into the shared WinForms ToolTip.
        /// DevExpress shows a SuperToolTip as a formatted tip with its own items, not as plain
        /// text.
        /// </summary>
        public SuperToolTip SuperTip { get { return vrcSuperTip; } set { vrcSuperTip = value; if (value != null) ToolTip = value.Text; } }
        private SuperToolTip vrcSuperTip;

        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        public override string Text
        {
            get { return Inner != null ? Inner.Text : base.Text; }
            set { if (Inner != null) Inner.Text = value; else base.Text = value; }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }

        public virtual BaseEditViewInfo GetViewInfo() { return new BaseEditViewInfo(this); }
    }

    public class TextEdit : BaseEdit
    {
        protected override Control CreateInner() { var t = new MaskBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; t.TextChanged += (s, e) => OnInnerTextChanged(); return t; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected TextBox TextBox { get { return Inner as TextBox; } }
        public MaskBox MaskBox { get { return Inner as MaskBox; } }

        protected virtual void OnInnerTextChanged() { SetEditValueFromInner(Inner.Text); OnTextChanged(EventArgs.Empty); }
        protected override void ShowValue(object vrpValue) { if (TextBox != null) TextBox.Text = FormatValue(vrpValue); }

        protected string FormatValue(object vrpValue)
        {
            if (vrpValue == null || vrpValue is DBNull) return string.Empty;
            var vrlFormat = Properties.DisplayFormat.FormatString;
            return !string.IsNullOrEmpty(vrlFormat) && vrpValue is IFormattable f ? f.ToString(vrlFormat, null) : Convert.ToString(vrpValue);
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var t = TextBox;
            if (t == null) return;
            var p = Properties;
            t.ReadOnly = p.ReadOnly;
            t.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            t.PasswordChar = p.PasswordChar;
            t.UseSystemPasswordChar = p.UseSystemPasswordChar;
        }

        public int SelectionStart { get { return TextBox?.SelectionStart ?? 0; } set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox?.SelectionLength ?? 0; } set { if (TextBox != null) TextBox.SelectionLength = value; } }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateInner() { var t = (TextBox)base.CreateInner(); t.Multiline = true; t.ScrollBars = ScrollBars.Vertical; t.AcceptsReturn = true; return t; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public bool UseOptimizedRendering { get; set; }
        protected internal override void ApplyProperties() { base.ApplyProperties(); if (TextBox != null) TextBox.ScrollBars = Properties.ScrollBars; }
        public override BaseEditViewInfo GetViewInfo() { return new MemoEditViewInfo(this); }
    }

    /// <summary>A text editor with buttons at its side (EditorButtons of Properties.Buttons).</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel vrcButtonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(vrcButtonPanel);
            vrcButtonPanel.SendToBack();
            if (Inner != null) Inner.BringToFront();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Whether the hosted control opens its own list, so a Combo button is not drawn.</summary>
        protected virtual bool InnerHasDropDown { get { return false; } }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (TextBox != null) TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            vrcButtonPanel.SuspendLayout();
            foreach (Control c in vrcButtonPanel.Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible || (b.Kind == ButtonPredefines.Combo && InnerHasDropDown)) continue;
                // Each visible EditorButton becomes a separate WinForms Button in a side panel in
                // this stub, labelled with a character or its caption. DevExpress draws editor
                // buttons inside the editor's own painted area.
                var vrlButton = new Button { Text = b.Image != null ? string.Empty : ButtonText(b), Image = b.Image, Width = b.Width > 0 ? b.Width : 22, Dock = DockStyle.Fill, Margin = Padding.Empty, Enabled = b.Enabled, Tag = b, FlatStyle = FlatStyle.Flat };
                vrlButton.Height = Math.Max(16, Height);
                var vrlEditorButton = b;
                vrlButton.Click += (s, e) => PerformClick(vrlEditorButton);
                vrcButtonPanel.Controls.Add(vrlButton);
            }
            vrcButtonPanel.ResumeLayout();
        }

        private static string ButtonText(EditorButton b)
        {
            switch (b.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "▼";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "✕";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                case ButtonPredefines.Up: return "▲";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Glyph: return b.Caption;
                default: return string.IsNullOrEmpty(b.Caption) ? "…" : b.Caption;
            }
        }

        /// <summary>Presses the button as a click on it would.</summary>
        internal void PerformClick(EditorButton vrpButton)
        {
            if (vrpButton == null || !vrpButton.Enabled) return;
            OnPressButton(new EditorButtonObjectInfoArgs(vrpButton));
        }

        protected virtual void OnPressButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            var e = new ButtonPressedEventArgs(buttonInfo.Button);
            Properties.RaiseButtonPressed(this, e);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
            ButtonClick?.Invoke(this, e);
        }

        internal EditorButton ButtonAt(Point vrpPoint)
        {
            var c = vrcButtonPanel.Controls.Cast<Control>().FirstOrDefault(b => b.Bounds.Contains(vrcButtonPanel.PointToClient(PointToScreen(vrpPoint))));
            return c?.Tag as EditorButton;
        }

        public override BaseEditViewInfo GetViewInfo() { return new ButtonEditViewInfo(this); }
    }

    /// <summary>A button editor that opens a popup (its Combo button or ShowPopup), closing it with CloseUp.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;

        public bool IsPopupOpen { get; protected set; }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || (Properties.ReadOnly && Properties.AllowDropDownWhenReadOnly != DefaultBoolean.True)) return;
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            if (e.Cancel) return;
            IsPopupOpen = true;
            OpenPopup();
            Popup?.Invoke(this, EventArgs.Empty);
            OnPopupShown();
        }

        public void ClosePopup() { ClosePopup(PopupCloseMode.Normal); }

        protected void ClosePopup(PopupCloseMode vrpMode)
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            ClosePopupWindow();
            var e = new CloseUpEventArgs(GetPopupValue(), vrpMode != PopupCloseMode.Cancel, vrpMode);
            CloseUp?.Invoke(this, e);
            if (e.AcceptValue) EditValue = e.Value;
            OnPopupClosed(vrpMode);
            Closed?.Invoke(this, EventArgs.Empty);
        }


        protected virtual void OpenPopup() { }
        protected virtual void ClosePopupWindow() { }
        protected virtual object GetPopupValue() { return EditValue; }
        protected virtual void OnPopupShown() { }
        protected virtual void OnPopupClosed(PopupCloseMode closeMode) { }

        protected override void OnPressButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            base.OnPressButton(buttonInfo);
            if (buttonInfo.Button.Kind == ButtonPredefines.Combo) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
    }

    /// <summary>Shows Properties.PopupControl in a drop-down under the editor; QueryDisplayText/QueryResultValue convert text and value.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        private ToolStripDropDown vrcDropDown;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        public event QueryDisplayTextEventHandler QueryDisplayText;
        public event QueryResultValueEventHandler QueryResultValue;

        protected override void ShowValue(object vrpValue)
        {
            var e = new QueryDisplayTextEventArgs(vrpValue, FormatValue(vrpValue));
            QueryDisplayText?.Invoke(this, e);
            if (TextBox != null) TextBox.Text = e.DisplayText;
        }

        protected override void OnInnerTextChanged() { OnTextChanged(EventArgs.Empty); }

        protected override object GetPopupValue()
        {
            var e = new QueryResultValueEventArgs { Value = EditValue };
            QueryResultValue?.Invoke(this, e);
            return e.Value;
        }

        protected override void OpenPopup()
        {
            var vrlControl = Properties.PopupControl;
            if (vrlControl == null) return;
            var vrlMin = Properties.PopupFormMinSize;
            vrlControl.Size = new Size(Math.Max(Math.Max(Width, vrlMin.Width), vrlControl.Width), Math.Max(vrlMin.Height, vrlControl.Height));
            vrlControl.Visible = true;
            var vrlHost = new ToolStripControlHost(vrlControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = vrlControl.Size };
            vrcDropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            vrcDropDown.Items.Add(vrlHost);
            vrcDropDown.Closed += (s, e) => { if (IsPopupOpen) ClosePopup(e.CloseReason == ToolStripDropDownCloseReason.Keyboard ? PopupCloseMode.Cancel : PopupCloseMode.Normal); };
            vrcDropDown.Show(this, new Point(0, Height));
        }

        protected override void ClosePopupWindow()
        {
            var vrlDropDown = vrcDropDown;
            vrcDropDown = null;
            if (vrlDropDown == null) return;
            vrlDropDown.Items.Clear();
            if (vrlDropDown.Visible) vrlDropDown.Close();
            vrlDropDown.Dispose();
        }
    }

    /// <summary>A drop-down list (WinForms ComboBox) over Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected ComboBox ComboBox { get { return Inner as ComboBox; } }
        protected override bool InnerHasDropDown { get { return true; } }

        protected override Control CreateInner()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true };
            c.SelectionChangeCommitted += (s, e) => SetEditValueFromInner(ComboValue());
            c.DropDown += (s, e) => { if (!IsPopupOpen) { IsPopupOpen = true; OnPopupShown(); } };
            c.DropDownClosed += (s, e) => { if (IsPopupOpen) ClosePopup(); };
            c.BindingContextChanged += (s, e) => ShowValue(EditValue);
            c.DataSourceChanged += (s, e) => ShowValue(EditValue);
            return c;
        }

        protected virtual object ComboValue() { return ComboBox.SelectedIndex < 0 ? null : ComboBox.SelectedValue ?? ComboBox.SelectedItem; }
        protected override object GetPopupValue() { return ComboValue(); }
        /// <summary>
        /// The popup here is the WinForms ComboBox's own drop-down list. DevExpress LookUpEdit
        /// opens its own popup window listing the data source rows.
        /// </summary>
        protected override void OpenPopup() { if (ComboBox != null && !ComboBox.DroppedDown) ComboBox.DroppedDown = true; }
        protected override void ClosePopupWindow() { if (ComboBox != null && ComboBox.DroppedDown) ComboBox.DroppedDown = false; }

        protected override void ShowValue(object vrpValue)
        {
            var c = ComboBox;
            if (c == null) return;
            try
            {
                if (vrpValue == null || vrpValue is DBNull) c.SelectedIndex = -1;
                else if (!string.IsNullOrEmpty(c.ValueMember)) c.SelectedValue = vrpValue;
                else c.SelectedItem = vrpValue;
            }
            catch (Exception) { }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        /// <summary>The bar manager whose menus the editor would use; the stand-in keeps it only.</summary>
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }

        protected internal override void ApplyProperties()
        {
            var c = ComboBox;
            var p = base.Properties as RepositoryItemLookUpEditBase;
            if (c != null && p != null)
            {
                // With no DisplayMember, the first lookup column's FieldName becomes the shown
                // text, and the other Columns are not displayed. DevExpress LookUpEdit shows every
                // column in Columns in its popup.
                var vrlDisplay = !string.IsNullOrEmpty(p.DisplayMember) ? p.DisplayMember : (p as RepositoryItemLookUpEdit)?.Columns.FirstOrDefault()?.FieldName ?? string.Empty;
                if (!ReferenceEquals(c.DataSource, p.DataSource) || c.DisplayMember != vrlDisplay || c.ValueMember != p.ValueMember)
                {
                    try
                    {
                        c.DataSource = null;
                        c.DisplayMember = vrlDisplay;
                        c.ValueMember = p.ValueMember;
                        if (p.DataSource != null) c.DataSource = p.DataSource;
                    }
                    catch (Exception) { }
                }
                // ReadOnly disables the whole combo box here, so it is greyed out and takes no
                // focus. A DevExpress editor with ReadOnly set stays enabled and only blocks
                // changes. ComboBoxEdit and DateEdit below do the same.
                c.Enabled = !p.ReadOnly;
            }
            base.ApplyProperties();
        }

    }

    /// <summary>A combo box of Properties.Items; EditValue is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected ComboBox ComboBox { get { return Inner as ComboBox; } }
        protected override bool InnerHasDropDown { get { return true; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        protected override Control CreateInner()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            c.SelectionChangeCommitted += (s, e) => { SetEditValueFromInner(c.SelectedItem); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); };
            c.TextUpdate += (s, e) => SetEditValueFromInner(c.Text);
            c.DropDown += (s, e) => { if (!IsPopupOpen) { IsPopupOpen = true; OnPopupShown(); } };
            c.DropDownClosed += (s, e) => { if (IsPopupOpen) ClosePopup(); };
            return c;
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OpenPopup() { if (ComboBox != null) ComboBox.DroppedDown = true; }
        protected override void ClosePopupWindow() { if (ComboBox != null && ComboBox.DroppedDown) ComboBox.DroppedDown = false; }

        public int SelectedIndex
        {
            get { return ComboBox.SelectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }

        public object SelectedItem { get { return ComboBox.SelectedItem; } set { EditValue = value; } }

        protected internal override void ApplyProperties()
        {
            var c = ComboBox;
            if (c != null && base.Properties is RepositoryItemComboBox p)
            {
                c.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                c.Items.Clear();
                c.Items.AddRange(p.Items.ToArray());
                c.Enabled = !p.ReadOnly;
            }
            base.ApplyProperties();
        }

        protected override void ShowValue(object vrpValue)
        {
            var c = ComboBox;
            if (c == null) return;
            int i = Properties.Items.GetItemIndexByValue(vrpValue);
            if (i >= 0 && i < c.Items.Count) c.SelectedIndex = i;
            else if (c.DropDownStyle == ComboBoxStyle.DropDown) { c.SelectedIndex = -1; c.Text = vrpValue == null ? string.Empty : Convert.ToString(vrpValue); }
            else c.SelectedIndex = -1;
        }
    }

    /// <summary>A list of check boxes (CheckedListBox) in a drop-down; EditValue is the checked items' values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private readonly CheckedListBox vrcList = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
        private ToolStripDropDown vrcDropDown;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected internal override void ApplyProperties()
        {
            if (base.Properties is RepositoryItemCheckedComboBoxEdit p)
            {
                vrcList.Items.Clear();
                foreach (var i in p.Items) vrcList.Items.Add(i, i is CheckedListBoxItem c && c.CheckState == CheckState.Checked);
            }
            base.ApplyProperties();
            if (TextBox != null) TextBox.ReadOnly = true;
        }

        protected override void OpenPopup()
        {
            vrcList.Size = new Size(Math.Max(Width, 150), Math.Min(300, Math.Max(60, vrcList.Items.Count * 18 + 6)));
            vrcDropDown = new ToolStripDropDown { Padding = Padding.Empty };
            vrcDropDown.Items.Add(new ToolStripControlHost(vrcList) { AutoSize = false, Size = vrcList.Size, Margin = Padding.Empty });
            vrcDropDown.Closed += (s, e) => { if (IsPopupOpen) ClosePopup(); };
            vrcDropDown.Show(this, new Point(0, Height));
        }

        protected override void ClosePopupWindow()
        {
            var d = vrcDropDown; vrcDropDown = null;
            if (d == null) return;
            d.Items.Clear();
            d.Dispose();
            for (int i = 0; i < vrcList.Items.Count; i++)
                if (Properties.Items[i] is CheckedListBoxItem c) c.CheckState = vrcList.GetItemCheckState(i);
        }

        protected override object GetPopupValue()
        {
            return string.Join(", ", vrcList.CheckedItems.Cast<object>().Select(i => i is CheckedListBoxItem c ? Convert.ToString(c.Value) : Convert.ToString(i)));
        }
    }

    /// <summary>The text box inside an editor.</summary>
    public class MaskBox : TextBox
    {
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    /// <summary>A date picker (DateTimePicker); EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected DateTimePicker Picker { get { return Inner as DateTimePicker; } }
        protected override bool InnerHasDropDown { get { return true; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Short };
            p.ValueChanged += (s, e) => SetEditValueFromInner(p.Value);
            return p;
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void ShowValue(object vrpValue)
        {
            if (Picker == null) return;
            // A null, DBNull or out-of-range value leaves the picker showing its previous date in
            // this stub. DevExpress DateEdit shows an empty editor for a null EditValue.
            if (vrpValue is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate) Picker.Value = d;
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Picker == null || !(base.Properties is RepositoryItemDateEdit p)) return;
            var f = p.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(f)) { Picker.Format = DateTimePickerFormat.Custom; Picker.CustomFormat = f; }
            Picker.Enabled = !p.ReadOnly;
        }
    }

    public class TimeEdit : BaseEdit
    {
        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
            p.ValueChanged += (s, e) => SetEditValueFromInner(p.Value);
            return p;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        protected override void ShowValue(object vrpValue) { if (vrpValue is DateTime d && Inner is DateTimePicker p && d >= p.MinDate) p.Value = d; }
    }

    /// <summary>A number editor (NumericUpDown); EditValue and Value are decimals.</summary>
    public class SpinEdit : ButtonEdit
    {
        protected override bool InnerHasDropDown { get { return true; } }
        protected NumericUpDown Numeric { get { return Inner as NumericUpDown; } }
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 };
            n.ValueChanged += (s, e) => SetEditValueFromInner(n.Value);
            return n;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value { get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } set { EditValue = value; } }

        protected override void ShowValue(object vrpValue)
        {
            var n = Numeric;
            if (n == null) return;
            decimal d;
            try { d = vrpValue == null || vrpValue is DBNull ? 0m : Convert.ToDecimal(vrpValue); } catch (Exception) { return; }
            n.Value = Math.Min(n.Maximum, Math.Max(n.Minimum, d));
        }

        protected internal override void ApplyProperties()
        {
            var n = Numeric;
            if (n != null && base.Properties is RepositoryItemSpinEdit p)
            {
                bool vrlBounded = p.MinValue != 0m || p.MaxValue != 0m;
                n.Minimum = vrlBounded ? p.MinValue : decimal.MinValue;
                n.Maximum = vrlBounded ? Math.Max(p.MinValue, p.MaxValue) : decimal.MaxValue;
                n.DecimalPlaces = p.Precision >= 0 ? Math.Min(p.Precision, 10) : 2;
                n.ReadOnly = p.ReadOnly;
            }
            base.ApplyProperties();
        }
    }

    public class CalcEdit : SpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
    }

    /// <summary>A check box; EditValue and Checked are its state, Properties.Caption its text.</summary>
    public class CheckEdit : BaseEdit
    {
        protected CheckBox CheckBox { get { return Inner as CheckBox; } }
        protected override Control CreateInner()
        {
            var c = new CheckBox();
            c.CheckedChanged += (s, e) => SetEditValueFromInner(c.Checked);
            return c;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public bool Checked { get { return EditValue is bool b && b; } set { EditValue = value; } }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }

        public event EventHandler CheckedChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ShowValue(object vrpValue) { if (CheckBox != null) CheckBox.Checked = Checked; }

        protected internal override void ApplyProperties()
        {
            if (CheckBox != null && base.Properties is BaseRepositoryItemCheckEdit p) { CheckBox.Text = p.Caption; CheckBox.AutoCheck = !p.ReadOnly; }
            base.ApplyProperties();
        }
    }

    /// <summary>Radio buttons built from Properties.Items; EditValue is the Value of the chosen item.</summary>
    public class RadioGroup : BaseEdit
    {
        protected override Control CreateInner() { return new TableLayoutPanel(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }

        protected internal override void ApplyProperties()
        {
            var t = Inner as TableLayoutPanel;
            if (t != null && base.Properties is RepositoryItemRadioGroup p)
            {
                t.SuspendLayout();
                foreach (Control c in t.Controls.Cast<Control>().ToList()) c.Dispose();
                int vrlColumns = p.Columns > 0 ? p.Columns : Math.Max(1, p.Items.Count);
                t.ColumnCount = vrlColumns;
                t.ColumnStyles.Clear();
                for (int i = 0; i < vrlColumns; i++) t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / vrlColumns));
                foreach (var vrlItem in p.Items)
                {
                    var r = new RadioButton { Text = vrlItem.Description, Enabled = vrlItem.Enabled && !p.ReadOnly, AutoSize = true, Tag = vrlItem };
                    var vrlValue = vrlItem.Value;
                    r.CheckedChanged += (s, e) => { if (r.Checked) SetEditValueFromInner(vrlValue); };
                    t.Controls.Add(r);
                }
                t.ResumeLayout();
            }
            base.ApplyProperties();
        }

        protected override void ShowValue(object vrpValue)
        {
            if (Inner == null) return;
            foreach (RadioButton r in Inner.Controls.OfType<RadioButton>()) r.Checked = Equals(((RadioGroupItem)r.Tag).Value, vrpValue);
        }
    }

    /// <summary>Shows an image (PictureBox); EditValue is the Image.</summary>
    public class PictureEdit : BaseEdit
    {
        protected override Control CreateInner() { return new PictureBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image { get { return EditValue as Image; } set { EditValue = value; } }

        protected override void ShowValue(object vrpValue)
        {
            var vrlImage = vrpValue as Image;
            if (vrlImage == null && vrpValue is byte[] b && b.Length > 0) using (var m = new System.IO.MemoryStream(b)) vrlImage = Image.FromStream(m);
            ((PictureBox)Inner).Image = vrlImage;
        }

        protected internal override void ApplyProperties()
        {
            if (base.Properties is RepositoryItemPictureEdit p)
            {
                switch (p.SizeMode)
                {
                    case PictureSizeMode.Stretch: ((PictureBox)Inner).SizeMode = PictureBoxSizeMode.StretchImage; break;
                    case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: ((PictureBox)Inner).SizeMode = PictureBoxSizeMode.Zoom; break;
                    default: ((PictureBox)Inner).SizeMode = PictureBoxSizeMode.Normal; break;
                }
            }
            base.ApplyProperties();
        }
    }

    /// <summary>A progress bar; Position is its value.</summary>
    public class ProgressBarControl : BaseEdit
    {
        protected override Control CreateInner() { return new ProgressBar(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        public bool ShowProgressInTaskBar { get; set; }
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public int Position { get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; } }

        protected override void ShowValue(object vrpValue)
        {
            var b = (ProgressBar)Inner;
            int v = vrpValue == null ? 0 : Convert.ToInt32(vrpValue);
            b.Value = Math.Min(b.Maximum, Math.Max(b.Minimum, v));
        }

        protected internal override void ApplyProperties()
        {
            if (base.Properties is RepositoryItemProgressBar p) { var b = (ProgressBar)Inner; b.Minimum = p.Minimum; b.Maximum = Math.Max(p.Minimum, p.Maximum); }
            base.ApplyProperties();
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        protected override Control CreateInner() { return new ProgressBar { Style = ProgressBarStyle.Marquee }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
        protected internal override void ApplyProperties() { if (base.Properties is RepositoryItemMarqueeProgressBar p) ((ProgressBar)Inner).MarqueeAnimationSpeed = p.MarqueeAnimationSpeed; base.ApplyProperties(); }
    }

    /// <summary>A colour chooser: shows the colour; its button opens a ColorDialog.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        protected override Control CreateInner() { return new Panel { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public Color Color { get { return EditValue is Color c ? c : Color.Empty; } set { EditValue = value; } }
        protected override void ShowValue(object vrpValue) { Inner.BackColor = vrpValue is Color c && !c.IsEmpty ? c : SystemColors.Window; }

        protected override void OpenPopup()
        {
            // This stub picks the colour through a modal WinForms ColorDialog and then closes the
            // popup in Cancel mode, so CloseUp does not write a value back. DevExpress ColorEdit
            // opens a drop-down colour palette instead.
            using (var d = new ColorDialog { Color = Color })
            {
                var r = d.ShowDialog(FindForm());
                if (r == DialogResult.OK) Color = d.Color;
            }
            ClosePopup(PopupCloseMode.Cancel);
        }
    }
}
