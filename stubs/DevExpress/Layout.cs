// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int vrpLeft, int vrpRight, int vrpTop, int vrpBottom) { Left = vrpLeft; Right = vrpRight; Top = vrpTop; Bottom = vrpBottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum ItemDragDropMode { Default, Allow, Disable }

    /// <summary>A cell of a layout: its place and size in the layout control.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility vrcVisibility;
        internal LayoutControl Owner;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// MinSize and MaxSize are only stored here. This stub's layout never clamps an item's Size
        /// to them, unlike DevExpress.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        /// <summary>
        /// Only Never hides an item in this stub, so OnlyInCustomization and OnlyInRuntime items
        /// both show at runtime. DevExpress hides OnlyInCustomization items outside customization.
        /// </summary>
        public LayoutVisibility Visibility { get { return vrcVisibility; } set { vrcVisibility = value; Owner?.PerformLayout(); } }
        public bool Visible { get { return vrcVisibility != LayoutVisibility.Never; } }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public ContentAlignment ControlAlignment { get; set; }
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutGroupCustomizationOptions
    {
        public ItemDragDropMode AllowDrag { get; set; }
        public ItemDragDropMode AllowDrop { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutGroupCustomizationOptions OptionsCustomization { get; } = new LayoutGroupCustomizationOptions();
    }

    public class LayoutItemCollection : List<BaseLayoutItem>
    {
        public new void AddRange(IEnumerable<BaseLayoutItem> vrpItems) { base.AddRange(vrpItems); }
    }

    public class LayoutOptionsPrint
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class LayoutOptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>A panel that places the control of each item of Root at the item's bounds, inside its padding.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup vrcRoot = new LayoutControlGroup();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { PerformLayout(); }

        public LayoutOptionsPrint OptionsPrint { get; } = new LayoutOptionsPrint();
        public LayoutOptionsCustomizationForm OptionsCustomizationForm { get; } = new LayoutOptionsCustomizationForm();
        public LayoutControlGroup Root { get { return vrcRoot; } set { vrcRoot = value ?? new LayoutControlGroup(); PerformLayout(); } }

        private IEnumerable<BaseLayoutItem> AllItems(LayoutControlGroup vrpGroup)
        {
            foreach (var i in vrpGroup.Items)
            {
                i.Owner = this;
                yield return i;
                if (i is LayoutControlGroup g) foreach (var c in AllItems(g)) yield return c;
            }
        }

        /// <summary>
        /// This stub draws no captions, unlike DevExpress, which draws item text. It places only
        /// the controls of LayoutControlItem entries, at each item's own Location and Size, and
        /// leaves the TextSize width empty on the left. An item with an empty Size keeps its
        /// control's current bounds.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            foreach (var i in AllItems(vrcRoot).OfType<LayoutControlItem>())
            {
                if (i.Control == null) continue;
                i.Control.Visible = i.Visible;
                if (i.Size.IsEmpty) continue;
                int t = i.TextVisible && i.TextSize.Width > 0 ? i.TextSize.Width : 0;
                i.Control.Bounds = new Rectangle(i.Location.X + i.Padding.Left + t, i.Location.Y + i.Padding.Top,
                    Math.Max(1, i.Size.Width - i.Padding.Left - i.Padding.Right - t), Math.Max(1, i.Size.Height - i.Padding.Top - i.Padding.Bottom));
            }
        }
    }
}
