// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Cursor, Object }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Colours and font of a part of a control; when it belongs to a control, setting them restyles that control.</summary>
    public class AppearanceObject
    {
        /// <summary>
        /// Setting a colour or font here writes it straight onto the owner control, unlike
        /// DevExpress, where an appearance is used when the control paints itself; TextOptions,
        /// BorderColor and BackColor2 have no effect here.
        /// </summary>
        private readonly Control vrcOwner;
        private Color vrcBackColor, vrcForeColor;
        private Font vrcFont;

        public AppearanceObject() { }
        public AppearanceObject(Control vrpOwner) { vrcOwner = vrpOwner; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }

        public Color BackColor
        {
            get { return vrcBackColor; }
            set
            {
                vrcBackColor = value;
                Options.UseBackColor = true;
                // A control that cannot show a see-through background keeps its own.
                if (vrcOwner != null && !value.IsEmpty) try { vrcOwner.BackColor = value; } catch (ArgumentException) { }
            }
        }

        public Color ForeColor
        {
            get { return vrcForeColor; }
            set { vrcForeColor = value; Options.UseForeColor = true; if (vrcOwner != null && !value.IsEmpty) vrcOwner.ForeColor = value; }
        }

        public Font Font
        {
            get { return vrcFont ?? vrcOwner?.Font ?? Control.DefaultFont; }
            set { vrcFont = value; Options.UseFont = true; if (vrcOwner != null && value != null) vrcOwner.Font = value; }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys vrpKey) { Key = vrpKey; }
        public Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float vrpX, float vrpY) { X = vrpX; Y = vrpY; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public string Text { get { return string.Join(Environment.NewLine, Items.Select(i => i.Text)); } }
        public void Setup(SuperToolTipSetupArgs vrpArgs) { Items.Clear(); Items.Add(vrpArgs.Contents); }
    }

    /// <summary>Shows a hint at a screen point through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip vrcToolTip = new ToolTip();
        private Form vrcHost;

        public ToolTipController() { }
        public ToolTipController(IContainer vrpContainer) { vrpContainer?.Add(this); }

        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get { return vrcToolTip.AutoPopDelay; } set { vrcToolTip.AutoPopDelay = value; } }
        public int InitialDelay { get { return vrcToolTip.InitialDelay; } set { vrcToolTip.InitialDelay = value; } }
        public ToolTipType ToolTipType { get; set; }
        public DefaultBoolean CloseOnClick { get; set; }

        public void ShowHint(string vrpText, Point vrpScreenPoint) { ShowHint(vrpText, null, vrpScreenPoint); }

        /// <summary>
        /// The hint is shown only while a form of this application is active, placed 12 pixels
        /// right of and below the point, for AutoPopDelay milliseconds or 5000 when that is zero or
        /// less; AllowHtmlText, ToolTipType and CloseOnClick are ignored here, unlike DevExpress.
        /// </summary>
        public void ShowHint(string vrpText, string vrpTitle, Point vrpScreenPoint)
        {
            var vrlForm = Form.ActiveForm;
            if (vrlForm == null) return;
            vrcHost = vrlForm;
            vrcToolTip.ToolTipTitle = vrpTitle ?? string.Empty;
            var vrlPoint = vrlForm.PointToClient(vrpScreenPoint);
            vrcToolTip.Show(vrpText ?? string.Empty, vrlForm, vrlPoint.X + 12, vrlPoint.Y + 12, AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        public void HideHint()
        {
            if (vrcHost != null && !vrcHost.IsDisposed) vrcToolTip.Hide(vrcHost);
            vrcHost = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) vrcToolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A list of images that editors and grids pick from by index.</summary>
    public class ImageCollection : Component
    {
        public List<Image> Images { get; } = new List<Image>();
        public void AddImage(Image vrpImage) { Images.Add(vrpImage); }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e); }
    }
}

namespace DevExpress.Utils.Serializing
{
    /// <summary>Marks an object whose layout can be saved and restored.</summary>
    public interface ISupportXtraSerializer { }
}

namespace DevExpress.Utils.Taskbar.Core
{
    public enum TaskbarButtonProgressMode { NoProgress, Indeterminate, Normal, Error, Paused }
}

namespace DevExpress.Utils.Taskbar
{
    using DevExpress.Utils.Taskbar.Core;

    /// <summary>Holds the taskbar progress state of a window (there is no Windows taskbar here).</summary>
    public class TaskbarAssistant : Component
    {
        public Control ParentControl { get; set; }
        public TaskbarButtonProgressMode ProgressMode { get; set; }
        public int ProgressCurrentValue { get; set; }
        public int ProgressMaximumValue { get; set; }
    }
}

namespace DevExpress.Utils.Animation
{
    public enum PushEffectOptions { FromLeft, FromRight, FromTop, FromBottom }

    public class BaseTransition { }
    public class FadeTransition : BaseTransition { }

    public class SlideFadeTransitionParameters
    {
        public Color Background { get; set; }
        public PushEffectOptions EffectOptions { get; set; }
    }

    public class SlideFadeTransition : BaseTransition
    {
        public SlideFadeTransitionParameters Parameters { get; } = new SlideFadeTransitionParameters();
    }

    public class Transition
    {
        public Control Control { get; set; }
        public DefaultBoolean ShowWaitingIndicator { get; set; }
        public BaseTransition TransitionType { get; set; }
        public DevExpress.Data.Utils.EasingMode EasingMode { get; set; }
    }

    /// <summary>Brackets a change of a control's contents; the change is shown at once, without animation.</summary>
    public class TransitionManager : Component
    {
        public TransitionManager() { }
        public TransitionManager(IContainer vrpContainer) { vrpContainer?.Add(this); }
        public List<Transition> Transitions { get; } = new List<Transition>();
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
        public bool ShowWaitingIndicator { get; set; }
        public bool IsTransition { get; private set; }
        public void StartTransition(Control vrpControl) { IsTransition = true; vrpControl.SuspendLayout(); vrcControl = vrpControl; }
        public void EndTransition() { if (!IsTransition) return; IsTransition = false; vrcControl?.ResumeLayout(true); vrcControl = null; }
        private Control vrcControl;
    }
}

namespace DevExpress.Data.Utils
{
    public enum EasingMode { EaseIn, EaseOut, EaseInOut }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public static class CurrencyDataController
    {
        /// <summary>
        /// Setting this has no effect in this stub; in DevExpress it turns off the check for
        /// data-controller access from other threads.
        /// </summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Style settings of a control; the default one remembers the chosen skin name.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string ActiveSkinName { get; private set; } = "DevExpress Style";
        public string ActivePaletteName { get; private set; }
        /// <summary>
        /// SetSkinStyle only records the names here; DevExpress applies the skin to controls that
        /// use the default look and feel.
        /// </summary>
        public void SetSkinStyle(string vrpSkinName) { ActiveSkinName = vrpSkinName; }
        public void SetSkinStyle(string vrpSkinName, string vrpPaletteName) { ActiveSkinName = vrpSkinName; ActivePaletteName = vrpPaletteName; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Keeps the assemblies registered as skin sources; skins are not drawn by the stand-in.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        private static bool vrcFormSkinsEnabled;
        public List<Assembly> Assemblies { get; } = new List<Assembly>();
        public void RegisterAssembly(Assembly vrpAssembly) { if (!Assemblies.Contains(vrpAssembly)) Assemblies.Add(vrpAssembly); }
        /// <summary>
        /// EnableFormSkins only sets a flag that nothing reads; in DevExpress it lets skinned forms
        /// draw their own title bar and borders.
        /// </summary>
        public static void EnableFormSkins() { vrcFormSkinsEnabled = true; }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>The program's own skin, registered by name through SkinManager.</summary>
    public class elmeTiaTheme { }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }

    public static class ExportSettings
    {
        public static ExportType DefaultExportType { get; set; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Which parts of a layout are saved and restored.</summary>
    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Graphics to draw with.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics vrpGraphics) { Graphics = vrpGraphics; }
        public Graphics Graphics { get; }
        /// <summary>
        /// Dispose does nothing here, whereas a DevExpress GraphicsCache releases the pens, brushes
        /// and fonts it cached.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>What a painter draws and where.</summary>
    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
    }

    public class ControlGraphicsInfoArgs : ObjectInfoArgs
    {
        public ControlGraphicsInfoArgs(object vrpViewInfo, GraphicsCache vrpCache, Rectangle vrpBounds) { ViewInfo = vrpViewInfo; Cache = vrpCache; Bounds = vrpBounds; }
        public object ViewInfo { get; }
        public GraphicsCache Cache { get; }
    }
}

namespace DevExpress.Data.Mask
{
    /// <summary>Names the regular-expression mask in an editor's mask settings.</summary>
    public class RegExpMaskManager { }
}
