// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum DropDownArrowStyle { Default, Show, SplitButton, Hide }

    internal static class Align
    {
        public static ContentAlignment Of(TextOptions o, ContentAlignment vrpDefault)
        {
            if (o.HAlignment == HorzAlignment.Default && o.VAlignment == VertAlignment.Default) return vrpDefault;
            int h = o.HAlignment == HorzAlignment.Near ? 0 : o.HAlignment == HorzAlignment.Far ? 2 : 1;
            int v = o.VAlignment == VertAlignment.Top ? 0 : o.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }

        public static ContentAlignment Of(ImageLocation l)
        {
            switch (l)
            {
                case ImageLocation.TopCenter: return ContentAlignment.TopCenter;
                case ImageLocation.TopLeft: return ContentAlignment.TopLeft;
                case ImageLocation.TopRight: return ContentAlignment.TopRight;
                case ImageLocation.MiddleLeft: return ContentAlignment.MiddleLeft;
                case ImageLocation.MiddleRight: return ContentAlignment.MiddleRight;
                case ImageLocation.BottomCenter: return ContentAlignment.BottomCenter;
                case ImageLocation.BottomLeft: return ContentAlignment.BottomLeft;
                case ImageLocation.BottomRight: return ContentAlignment.BottomRight;
                default: return ContentAlignment.MiddleCenter;
            }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        /// <summary>
        /// This stub only stores the value and never draws it. In DevExpress, this property adds a
        /// shadow or glow around the form's border.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }

        protected override void OnLoad(EventArgs e)
        {
            if (!IconOptions.ShowIcon) ShowIcon = false;
            if (IconOptions.Icon != null) Icon = IconOptions.Icon;
            base.OnLoad(e);
        }
    }

    public class FormIconOptions
    {
        public bool ShowIcon { get; set; } = true;
        public Icon Icon { get; set; }
        public Image Image { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { Appearance = new AppearanceObject(this); AutoScroll = true; }
        public AppearanceObject Appearance { get; }
    }

    /// <summary>A label (WinForms Label); Appearance sets its colours, font and alignment.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }
        public Color LineColor { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Horizontal : LabelAutoSizeMode.None; }
            set { AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextAlign = Align.Of(Appearance.TextOptions, ContentAlignment.TopLeft);
            base.OnPaint(e);
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { ForeColor = Color.Blue; Cursor = Cursors.Hand; }
    }

    public class SimpleButtonImageOptions
    {
        private readonly ButtonBase vrcOwner;
        private ImageLocation vrcLocation;
        private int vrcImageIndex = -1;
        internal SimpleButtonImageOptions(ButtonBase vrpOwner) { vrcOwner = vrpOwner; }
        public Image Image { get { return vrcOwner.Image; } set { vrcOwner.Image = value; } }
        public int ImageIndex { get { return vrcImageIndex; } set { vrcImageIndex = value; if (vrcOwner.ImageList != null) vrcOwner.ImageIndex = value; } }
        public ImageLocation Location
        {
            get { return vrcLocation; }
            set
            {
                vrcLocation = value;
                vrcOwner.ImageAlign = Align.Of(value);
                vrcOwner.TextImageRelation = value == ImageLocation.MiddleLeft ? TextImageRelation.ImageBeforeText : value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage : value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            }
        }
    }

    /// <summary>A push button (WinForms Button) with DevExpress-style appearance and image options.</summary>
    public class SimpleButton : Button
    {
        private static readonly ToolTip vrcToolTips = new ToolTip();
        private string vrcToolTip;

        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// This stub keeps StyleController and ToolTipController but never uses them. In
        /// DevExpress, they supply the button's shared style and show its tooltip.
        /// </summary>
        public object StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
        public string ToolTip { get { return vrcToolTip; } set { vrcToolTip = value; vrcToolTips.SetToolTip(this, value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextAlign = Align.Of(Appearance.TextOptions, ContentAlignment.MiddleCenter);
            base.OnPaint(e);
        }
    }

    /// <summary>A button with a drop-down arrow.</summary>
    public class DropDownButton : SimpleButton
    {
        /// <summary>
        /// This stub only stores the value, so the control always looks like a plain button.
        /// DevExpress draws a drop-down arrow or a split button depending on this value.
        /// </summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    /// <summary>A panel (WinForms Panel) with a DevExpress-style appearance.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public PanelControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
    }

    /// <summary>A captioned group (WinForms GroupBox); ShowCaption hides the caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private bool vrcShowCaption = true;
        private string vrcCaption = string.Empty;

        public GroupControl()
        {
            Appearance = new AppearanceObject(this);
            AppearanceCaption = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceCaption { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// This stub stores AllowHtmlText and BorderStyle but never applies them. DevExpress
        /// renders HTML tags in the caption and draws the border in the chosen style.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public bool UseDisabledStatePainter { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }

        public override string Text
        {
            get { return vrcCaption; }
            set { vrcCaption = value ?? string.Empty; base.Text = vrcShowCaption ? vrcCaption : string.Empty; }
        }

        public bool ShowCaption
        {
            get { return vrcShowCaption; }
            set { vrcShowCaption = value; base.Text = value ? vrcCaption : string.Empty; }
        }
    }

    /// <summary>A list (WinForms ListBox) over a data source.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public new object DataSource { get { return base.DataSource; } set { base.DataSource = value; } }
    }

    /// <summary>Message boxes: WinForms MessageBox with the same arguments.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload passes its arguments straight to the WinForms MessageBox, so the standard
        /// system dialog appears instead of the skinned DevExpress message form.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.XtraEditors.Controls;

    public class BaseEditPainter { }
    public class ButtonEditPainter : BaseEditPainter { }

    /// <summary>Draws a check box for a CheckEditViewInfo.</summary>
    public class CheckEditPainter : BaseEditPainter
    {
        public void Draw(DevExpress.Utils.Drawing.ControlGraphicsInfoArgs e)
        {
            var i = (DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo)e.ViewInfo;
            var r = new Rectangle(e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - 13) / 2, 13, 13);
            // This stub draws only the checked and unchecked states, using the system check box
            // renderer. DevExpress also draws the indeterminate state and paints with the current
            // skin.
            CheckBoxRenderer.DrawCheckBox(e.Cache.Graphics, r.Location, Equals(i.EditValue, true) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
        }
    }

    public class BorderPainter
    {
        /// <summary>The bounds that a client rectangle needs with a one-pixel border round it.</summary>
        public Rectangle CalcBoundsByClientRectangle(DevExpress.Utils.Drawing.ObjectInfoArgs e) { var r = e.Bounds; r.Inflate(1, 1); return r; }
    }

    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton vrpButton) { Button = vrpButton; }
        public EditorButton Button { get; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    using DevExpress.XtraEditors.Drawing;

    public enum EditHitTest { None, MaskBox, Button, Image }

    public class EditHitInfo
    {
        public EditHitTest HitTest { get; set; }
        public object HitObject { get; set; }
    }

    /// <summary>Geometry of an editor: its bounds and hit tests on its parts.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(BaseEdit vrpEdit) { OwnerEdit = vrpEdit; }
        public BaseEdit OwnerEdit { get; }
        public Rectangle ClientRect { get { return OwnerEdit.ClientRectangle; } }
    }

    public class ButtonEditViewInfo : BaseEditViewInfo
    {
        public ButtonEditViewInfo(ButtonEdit vrpEdit) : base(vrpEdit) { }

        public EditHitInfo CalcHitInfo(Point vrpPoint)
        {
            var b = ((ButtonEdit)OwnerEdit).ButtonAt(vrpPoint);
            return b != null ? new EditHitInfo { HitTest = EditHitTest.Button, HitObject = new EditorButtonObjectInfoArgs(b) } : new EditHitInfo { HitTest = EditHitTest.MaskBox };
        }
    }

    public class MemoEditViewInfo : BaseEditViewInfo
    {
        public MemoEditViewInfo(MemoEdit vrpEdit) : base(vrpEdit) { }
        public Rectangle MaskBoxRect { get { return OwnerEdit.ClientRectangle; } }
        public DevExpress.XtraEditors.Drawing.BorderPainter BorderPainter { get; } = new DevExpress.XtraEditors.Drawing.BorderPainter();

        /// <summary>The height the editor's text needs when wrapped to the width.</summary>
        public int CalcHeight(DevExpress.Utils.Drawing.GraphicsCache vrpCache, int vrpWidth)
        {
            return TextRenderer.MeasureText(vrpCache.Graphics, OwnerEdit.Text + " ", OwnerEdit.Font, new Size(Math.Max(1, vrpWidth), int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl).Height;
        }
    }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        public CheckEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit vrpItem) : base(null) { Item = vrpItem; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Item { get; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        /// <summary>
        /// This method is empty here, so Bounds keeps whatever the caller sets. In DevExpress, this
        /// call calculates where the check mark and caption go within the bounds.
        /// </summary>
        public void CalcViewInfo(Graphics vrpGraphics) { }
    }

    public class LookUpEditViewInfo : ButtonEditViewInfo
    {
        public LookUpEditViewInfo(ButtonEdit vrpEdit) : base(vrpEdit) { }
    }

    public class PopupContainerEditViewInfo : ButtonEditViewInfo
    {
        public PopupContainerEditViewInfo(ButtonEdit vrpEdit) : base(vrpEdit) { }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    using DevExpress.XtraEditors.Drawing;

    /// <summary>Links an editor name to its edit class and its settings (repository item) class.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string vrpName, Type vrpEditorType, Type vrpPropertiesType, Type vrpViewInfoType, ButtonEditPainter vrpPainter, bool vrpDesignTimeVisible)
        {
            // This stub keeps only the name and the properties type and drops the editor type,
            // view info type, painter and design-time flag. DevExpress exposes all of them on the
            // registration entry.
            Name = vrpName; PropertiesType = vrpPropertiesType;
        }
        public string Name { get; }
        internal Type PropertiesType { get; }
    }

    public class EditorRegistrationInfo
    {
        /// <summary>
        /// In this stub the list starts empty. In DevExpress, the shared registration already lists
        /// the suite's built-in editors.
        /// </summary>
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public List<EditorClassInfo> Editors { get; } = new List<EditorClassInfo>();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        /// <summary>
        /// This stub discards the registration method name. DevExpress keeps it so the named static
        /// method can be called to register the custom editor.
        /// </summary>
        public UserRepositoryItemAttribute(string vrpRegistrationMethodName) { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }

    /// <summary>Error marks (WinForms ErrorProvider); it remembers which controls have an error. An editor shows its mark
    /// inside its right edge, as the suite draws it, with the text as the mark's tooltip; other controls get the mark beside them.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        private static readonly ToolTip vrcToolTips = new ToolTip { ShowAlways = true };
        private readonly Dictionary<Control, ErrorType> vrcErrors = new Dictionary<Control, ErrorType>();
        private readonly Dictionary<Control, PictureBox> vrcMarks = new Dictionary<Control, PictureBox>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer vrpContainer) : base(vrpContainer) { }
        public DXErrorProvider(ContainerControl vrpParent) : base(vrpParent) { }

        public new void SetError(Control vrpControl, string vrpText) { SetError(vrpControl, vrpText, ErrorType.Default); }

        public void SetError(Control vrpControl, string vrpText, ErrorType vrpErrorType)
        {
            if (string.IsNullOrEmpty(vrpText) || vrpErrorType == ErrorType.None) vrcErrors.Remove(vrpControl); else vrcErrors[vrpControl] = vrpErrorType;
            var vrlText = vrcErrors.ContainsKey(vrpControl) ? vrpText : string.Empty;
            if (vrpControl is BaseEdit) ShowMark(vrpControl, vrlText, vrpErrorType); else base.SetError(vrpControl, vrlText);
        }

        private void ShowMark(Control vrpEdit, string vrpText, ErrorType vrpErrorType)
        {
            PictureBox m;
            vrcMarks.TryGetValue(vrpEdit, out m);
            if (vrpText.Length == 0) { if (m != null) { vrcMarks.Remove(vrpEdit); m.Dispose(); } return; }
            if (m == null) { m = new PictureBox { Dock = DockStyle.Right, Width = 18, SizeMode = PictureBoxSizeMode.Zoom }; vrcMarks[vrpEdit] = m; vrpEdit.Controls.Add(m); }
            m.Image = (vrpErrorType == ErrorType.Warning ? SystemIcons.Warning : vrpErrorType == ErrorType.Information ? SystemIcons.Information : Icon).ToBitmap();
            vrcToolTips.SetToolTip(m, vrpText);
        }

        public void SetErrorType(Control vrpControl, ErrorType vrpErrorType) { if (vrcErrors.ContainsKey(vrpControl)) vrcErrors[vrpControl] = vrpErrorType; }
        public void RefreshControls() { foreach (var c in vrcErrors.Keys) c.Invalidate(); }

        public Control[] GetControlsWithError() { return vrcErrors.Keys.ToArray(); }
        public Control[] GetControlsWithError(ErrorType vrpErrorType) { return vrcErrors.Where(e => e.Value == vrpErrorType).Select(e => e.Key).ToArray(); }
        public bool HasErrors { get { return vrcErrors.Count > 0; } }

        public void ClearErrors()
        {
            foreach (var c in vrcErrors.Keys.ToList()) SetError(c, null);
        }
    }
}
