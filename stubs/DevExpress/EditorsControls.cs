// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Glyph, Down, Up, Left, Right, Combo, Close, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
    }

    /// <summary>A button shown at the side of a ButtonEdit; changing it redraws its editor.</summary>
    public class EditorButton
    {
        private bool vrcVisible = true, vrcEnabled = true;
        private string vrcCaption = string.Empty;
        internal EditorButtonCollection Collection;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines vrpKind) { Kind = vrpKind; }

        public EditorButton(ButtonPredefines vrpKind, string vrpCaption, int vrpWidth, bool vrpEnabled, bool vrpVisible, bool vrpIsLeft, EditorButtonImageOptions vrpImageOptions, KeyShortcut vrpShortcut,
            SerializableAppearanceObject vrpAppearance, SerializableAppearanceObject vrpAppearanceHovered, SerializableAppearanceObject vrpAppearancePressed, SerializableAppearanceObject vrpAppearanceDisabled,
            string vrpToolTip, object vrpTag, SuperToolTip vrpSuperTip, ToolTipAnchor vrpToolTipAnchor)
            : this(vrpKind, vrpCaption, vrpWidth, vrpEnabled, vrpVisible, vrpIsLeft, vrpImageOptions, vrpShortcut, vrpAppearance, vrpToolTip, vrpTag, vrpSuperTip, true) { }

        /// <summary>
        /// The is-left flag, shortcut, appearance, super tip and image-transparency arguments are
        /// ignored in this stub, so every button keeps the default placement and look, unlike
        /// DevExpress, where these arguments set the button's side, shortcut, appearance and
        /// tooltip.
        /// </summary>
        public EditorButton(ButtonPredefines vrpKind, string vrpCaption, int vrpWidth, bool vrpEnabled, bool vrpVisible, bool vrpIsLeft, EditorButtonImageOptions vrpImageOptions, KeyShortcut vrpShortcut,
            SerializableAppearanceObject vrpAppearance, string vrpToolTip, object vrpTag, SuperToolTip vrpSuperTip, bool vrpEnableImageTransparency)
        {
            Kind = vrpKind; vrcCaption = vrpCaption ?? string.Empty; Width = vrpWidth; vrcEnabled = vrpEnabled; vrcVisible = vrpVisible;
            ImageOptions = vrpImageOptions ?? new EditorButtonImageOptions(); ToolTip = vrpToolTip; Tag = vrpTag;
        }

        public EditorButton(ButtonPredefines vrpKind, string vrpCaption, int vrpWidth, bool vrpEnabled, bool vrpVisible, bool vrpIsLeft, ImageLocation vrpImageLocation, Image vrpImage, KeyShortcut vrpShortcut,
            SerializableAppearanceObject vrpAppearance, string vrpToolTip, object vrpTag, SuperToolTip vrpSuperTip, bool vrpEnableImageTransparency)
            : this(vrpKind, vrpCaption, vrpWidth, vrpEnabled, vrpVisible, vrpIsLeft, new EditorButtonImageOptions { Image = vrpImage, Location = vrpImageLocation }, vrpShortcut, vrpAppearance, vrpToolTip, vrpTag, vrpSuperTip, vrpEnableImageTransparency) { }

        public ButtonPredefines Kind { get; set; }
        public int Width { get; set; } = -1;
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; Collection?.RaiseChanged(); } }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return vrcCaption; } set { vrcCaption = value ?? string.Empty; Collection?.RaiseChanged(); } }
        public bool Visible { get { return vrcVisible; } set { vrcVisible = value; Collection?.RaiseChanged(); } }
        public bool Enabled { get { return vrcEnabled; } set { vrcEnabled = value; Collection?.RaiseChanged(); } }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler Changed;
        internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(EditorButton[] vrpButtons) { foreach (var b in vrpButtons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); RaiseChanged(); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); RaiseChanged(); }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); RaiseChanged(); }
        protected override void ClearItems() { foreach (var b in this) b.Collection = null; base.ClearItems(); RaiseChanged(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton vrpButton) { Button = vrpButton; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object vrpOldValue, object vrpNewValue) { OldValue = vrpOldValue; NewValue = vrpNewValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object vrpValue, bool vrpAcceptValue, PopupCloseMode vrpCloseMode) { Value = vrpValue; AcceptValue = vrpAcceptValue; CloseMode = vrpCloseMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object vrpEditValue, string vrpDisplayText) { EditValue = vrpEditValue; DisplayText = vrpDisplayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object vrpValue, string vrpDisplayText) { Value = vrpValue; DisplayText = vrpDisplayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>A column of a look-up's list: the field it shows and its caption.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string vrpFieldName) { FieldName = vrpFieldName; }
        public LookUpColumnInfo(string vrpFieldName, string vrpCaption) { FieldName = vrpFieldName; Caption = vrpCaption; }
        public LookUpColumnInfo(string vrpFieldName, string vrpCaption, int vrpWidth) : this(vrpFieldName, vrpCaption) { Width = vrpWidth; }
        public LookUpColumnInfo(string vrpFieldName, string vrpCaption, int vrpWidth, FormatType vrpFormatType, string vrpFormatString, bool vrpVisible, HorzAlignment vrpAlignment)
            : this(vrpFieldName, vrpCaption, vrpWidth) { FormatType = vrpFormatType; FormatString = vrpFormatString; Visible = vrpVisible; Alignment = vrpAlignment; }
        /// <summary>
        /// The AllowSort argument is ignored in this stub, unlike DevExpress, where it sets whether
        /// users can sort by the column.
        /// </summary>
        public LookUpColumnInfo(string vrpFieldName, string vrpCaption, int vrpWidth, FormatType vrpFormatType, string vrpFormatString, bool vrpVisible, HorzAlignment vrpAlignment, DevExpress.Data.ColumnSortOrder vrpSortOrder, DefaultBoolean vrpAllowSort)
            : this(vrpFieldName, vrpCaption, vrpWidth, vrpFormatType, vrpFormatString, vrpVisible, vrpAlignment) { SortOrder = vrpSortOrder; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] vrpColumns) { foreach (var c in vrpColumns) Add(c); }
        public LookUpColumnInfo this[string vrpFieldName] { get { return this.FirstOrDefault(c => c.FieldName == vrpFieldName); } }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object vrpValue, string vrpDescription) { Value = vrpValue; Description = vrpDescription; }
        public RadioGroupItem(object vrpValue, string vrpDescription, bool vrpEnabled) : this(vrpValue, vrpDescription) { Enabled = vrpEnabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description; }
    }

    /// <summary>Items of a radio group or combo box; a change rebuilds the editor showing them.</summary>
    public class ObservableItems<T> : Collection<T>
    {
        public event EventHandler Changed;
        public void AddRange(T[] vrpItems) { foreach (var i in vrpItems) base.InsertItem(Count, i); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RadioGroupItemCollection : ObservableItems<RadioGroupItem>
    {
        public int GetItemIndexByValue(object vrpValue) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, vrpValue)) return i; return -1; }
    }

    public class ComboBoxItem
    {
        public ComboBoxItem(object vrpValue) { Value = vrpValue; }
        public object Value { get; set; }
        public override string ToString() { return Value?.ToString(); }
    }

    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() : base(null) { }
        public ImageComboBoxItem(string vrpDescription, object vrpValue, int vrpImageIndex) : base(vrpValue) { Description = vrpDescription; ImageIndex = vrpImageIndex; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description ?? base.ToString(); }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() : base(null) { }
        public CheckedListBoxItem(object vrpValue, string vrpDescription, CheckState vrpCheckState) : base(vrpValue) { Description = vrpDescription; CheckState = vrpCheckState; }
        public CheckedListBoxItem(object vrpValue, string vrpDescription) : this(vrpValue, vrpDescription, CheckState.Unchecked) { }
        public CheckedListBoxItem(object vrpValue, bool vrpIsChecked) : this(vrpValue, null, vrpIsChecked ? CheckState.Checked : CheckState.Unchecked) { }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() { return Description ?? base.ToString(); }
    }

    public class ListBoxItem : ComboBoxItem
    {
        public ListBoxItem(object vrpValue) : base(vrpValue) { }
    }

    public class CheckedListBoxItemCollection : ObservableItems<CheckedListBoxItem>
    {
        public CheckedListBoxItem Add(object vrpValue, bool vrpIsChecked) { var i = new CheckedListBoxItem(vrpValue, vrpIsChecked); Add(i); return i; }
        public CheckedListBoxItem Add(object vrpValue, string vrpDescription) { var i = new CheckedListBoxItem(vrpValue, vrpDescription); Add(i); return i; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        /// <summary>Adds an item for each value of the enum type (its name as the description).</summary>
        public void AddEnum(Type vrpEnumType)
        {
            foreach (var v in Enum.GetValues(vrpEnumType)) Add(new ImageComboBoxItem(Enum.GetName(vrpEnumType, v), v, -1));
        }
    }

    public class ComboBoxItemCollection : ObservableItems<object>
    {
        public int GetItemIndexByValue(object vrpValue) { for (int i = 0; i < Count; i++) if (Equals(this[i], vrpValue) || (this[i] is ComboBoxItem c && Equals(c.Value, vrpValue))) return i; return -1; }
    }
}
