// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
    }

    /// <summary>Settings of an editor; setting one that shows re-applies them to the editor that owns them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private bool vrcReadOnly;
        private string vrcNullText = string.Empty;
        internal BaseEdit OwnerEdit;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// These plain properties, like the Appearance and format objects, do not call Changed, so
        /// setting them does not re-apply the settings to the owner editor, whereas DevExpress
        /// refreshes the editor when repository item properties change.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string Name { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        // Raised by a grid when a cell that uses this item as its editor is edited.
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event MouseEventHandler MouseWheel;
        internal virtual void RaiseEditValueChanged(object vrpSender) { EditValueChanged?.Invoke(vrpSender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object vrpSender, ChangingEventArgs e) { EditValueChanging?.Invoke(vrpSender, e); }
        public bool ReadOnly { get { return vrcReadOnly; } set { vrcReadOnly = value; Changed(); } }
        public virtual string NullText { get { return vrcNullText; } set { vrcNullText = value ?? string.Empty; Changed(); } }

        protected internal void Changed() { OwnerEdit?.ApplyProperties(); }
    }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool BeepOnError { get; set; }
    }

    /// <summary>Named mask settings as the designer writes them (name, value).</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> vrcValues = new Dictionary<string, object>();
        public void Set(string vrpName, object vrpValue) { vrcValues[vrpName] = vrpValue; }
        public object Get(string vrpName) { object v; return vrcValues.TryGetValue(vrpName, out v) ? v : null; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int vrcMaxLength;
        private char vrcPasswordChar;
        private bool vrcUseSystemPasswordChar;

        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool BeepOnError { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public int MaxLength { get { return vrcMaxLength; } set { vrcMaxLength = value; Changed(); } }
        public char PasswordChar { get { return vrcPasswordChar; } set { vrcPasswordChar = value; Changed(); } }
        public bool UseSystemPasswordChar { get { return vrcUseSystemPasswordChar; } set { vrcUseSystemPasswordChar = value; Changed(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars vrcScrollBars = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get { return vrcScrollBars; } set { vrcScrollBars = value; Changed(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles vrcTextEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton());
            Buttons.Changed += (s, e) => OwnerEdit?.ApplyProperties();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return vrcTextEditStyle; } set { vrcTextEditStyle = value; Changed(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object vrpSender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(vrpSender, e); }
        internal void RaiseButtonPressed(object vrpSender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(vrpSender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }
        public Size PopupFormMinSize { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public bool SuppressMouseEventOnOuterMouseClick { get; set; }
        public bool FocusPopupControl { get; set; } = true;
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object vrcDataSource;
        private string vrcDisplayMember = string.Empty, vrcValueMember = string.Empty;

        public object DataSource { get { return vrcDataSource; } set { vrcDataSource = value; Changed(); } }
        public virtual string DisplayMember { get { return vrcDisplayMember; } set { vrcDisplayMember = value ?? string.Empty; Changed(); } }
        public virtual string ValueMember { get { return vrcValueMember; } set { vrcValueMember = value ?? string.Empty; Changed(); } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private LookUpColumnInfoCollection vrcColumns;

        public LookUpColumnInfoCollection Columns { get { return vrcColumns ?? (vrcColumns = CreateColumns()); } }
        public SearchMode SearchMode { get; set; }
        public bool ShowFooter { get; set; } = true;
        protected virtual LookUpColumnInfoCollection CreateColumns() { return new LookUpColumnInfoCollection(); }
        /// <summary>
        /// Does nothing here, so Columns stays as the caller filled it. In DevExpress this method
        /// creates columns from the fields of the DataSource.
        /// </summary>
        public void PopulateColumns() { }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = CreateItems(); Items.Changed += (s, e) => Changed(); }
        public ComboBoxItemCollection Items { get; }
        protected virtual ComboBoxItemCollection CreateItems() { return new ComboBoxItemCollection(); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        protected override ComboBoxItemCollection CreateItems() { return new ImageComboBoxItemCollection(); }
        public ImageCollection LargeImages { get; set; }
        public ImageCollection SmallImages { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed += (s, e) => Changed(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool SelectAllItemVisible { get; set; } = true;
        public CheckedListBoxItemCollection GetItems() { return Items; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { CalendarTimeProperties.Buttons.Clear(); }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Buttons.Clear(); }
        public event EventHandler ValueChanged;
        internal override void RaiseEditValueChanged(object vrpSender) { base.RaiseEditValueChanged(vrpSender); ValueChanged?.Invoke(vrpSender, EventArgs.Empty); }
        private int vrcPrecision = -1;
        private decimal vrcMinValue, vrcMaxValue;
        public int Precision { get { return vrcPrecision; } set { vrcPrecision = value; Changed(); } }
        public decimal MinValue { get { return vrcMinValue; } set { vrcMinValue = value; Changed(); } }
        public decimal MaxValue { get { return vrcMaxValue; } set { vrcMaxValue = value; Changed(); } }
    }

    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit { }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        private string vrcCaption = string.Empty;
        public string Caption { get { return vrcCaption; } set { vrcCaption = value ?? string.Empty; Changed(); } }
        public bool AutoWidth { get; set; }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public event EventHandler CheckedChanged;
        internal override void RaiseEditValueChanged(object vrpSender) { base.RaiseEditValueChanged(vrpSender); CheckedChanged?.Invoke(vrpSender, EventArgs.Empty); }
        public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo CreateViewInfo() { return new DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo(this); }
        public DevExpress.XtraEditors.Drawing.BaseEditPainter CreatePainter() { return new DevExpress.XtraEditors.Drawing.CheckEditPainter(); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => Changed(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode vrcSizeMode;
        public PictureSizeMode SizeMode { get { return vrcSizeMode; } set { vrcSizeMode = value; Changed(); } }
        public bool ShowMenu { get; set; } = true;
        public bool ShowScrollBars { get; set; }
        public Image InitialImage { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int vrcMinimum, vrcMaximum = 100;
        public int Minimum { get { return vrcMinimum; } set { vrcMinimum = value; Changed(); } }
        public int Maximum { get { return vrcMaximum; } set { vrcMaximum = value; Changed(); } }
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
        public Padding ProgressPadding { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private int vrcMarqueeAnimationSpeed = 100;
        public int MarqueeAnimationSpeed { get { return vrcMarqueeAnimationSpeed; } set { vrcMarqueeAnimationSpeed = value; Changed(); } }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase { }

    /// <summary>Repository items kept by a grid for its columns' editors.</summary>
    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] vrpItems) { base.AddRange(vrpItems); }
    }
}
