// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem vrpItem, BarItemLink vrpLink) { Item = vrpItem; Link = vrpLink; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class LinkEventArgs : EventArgs
    {
        public LinkEventArgs(BarItemLink vrpLink) { Link = vrpLink; }
        public BarItemLink Link { get; }
    }
    public delegate void LinkEventHandler(object sender, LinkEventArgs e);

    public class BarCustomDrawEventArgs : EventArgs
    {
        public BarCustomDrawEventArgs(Graphics vrpGraphics, Rectangle vrpBounds) { Graphics = vrpGraphics; Bounds = vrpBounds; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
    public delegate void BarCustomDrawEventHandler(object sender, BarCustomDrawEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>A command of a bar or menu; each link to it shows it as a ToolStrip item whose click raises ItemClick.</summary>
    public class BarItem : Component
    {
        private BarManager vrcManager;

        public BarItem() { }
        public BarItem(BarManager vrpManager, string vrpCaption) { Manager = vrpManager; Caption = vrpCaption; }

        public BarManager Manager
        {
            get { return vrcManager; }
            set { vrcManager = value; if (value != null && !value.Items.Contains(this)) value.Items.Add(this); }
        }

        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }

        /// <summary>The links (places in bars and menus) that show this item.</summary>
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();

        public event ItemClickEventHandler ItemClick;

        protected internal virtual void OnClick(BarItemLink vrpLink) { ItemClick?.Invoke(this, new ItemClickEventArgs(this, vrpLink)); }

        protected internal virtual BarItemLink CreateLink() { return new BarItemLink(this); }

        protected internal virtual ToolStripItem CreateToolStripItem(BarItemLink vrpLink, bool vrpInMenu)
        {
            var vrlImage = ImageOptions.Image ?? (ImageOptions.ImageIndex >= 0 && Manager?.Images is ImageCollection c && ImageOptions.ImageIndex < c.Images.Count ? c.Images[ImageOptions.ImageIndex] : null);
            ToolStripItem vrlItem = vrpInMenu ? new ToolStripMenuItem(Caption, vrlImage) : new ToolStripButton(Caption, vrlImage)
            {
                DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph || vrlImage == null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image
            };
            vrlItem.Enabled = Enabled;
            vrlItem.ToolTipText = SuperTip?.Text;
            vrlItem.Click += (s, e) => OnClick(vrpLink);
            return vrlItem;
        }
    }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager vrpManager, string vrpCaption) : base(vrpManager, vrpCaption) { }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// Only the caption is shown here, and the glyph, tooltip and ItemClick are dropped; a
        /// DevExpress static item can show a glyph and raise ItemClick.
        /// </summary>
        protected internal override ToolStripItem CreateToolStripItem(BarItemLink vrpLink, bool vrpInMenu) { return new ToolStripLabel(Caption); }
    }

    public class BarCheckItem : BarItem
    {
        private bool vrcChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager vrpManager, bool vrpChecked) { Manager = vrpManager; vrcChecked = vrpChecked; }
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return vrcChecked; }
            set { if (vrcChecked == value) return; vrcChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }

        protected internal override void OnClick(BarItemLink vrpLink) { Checked = !Checked; base.OnClick(vrpLink); }

        protected internal override ToolStripItem CreateToolStripItem(BarItemLink vrpLink, bool vrpInMenu)
        {
            var i = base.CreateToolStripItem(vrpLink, vrpInMenu);
            if (i is ToolStripMenuItem m) m.Checked = Checked; else if (i is ToolStripButton b) b.Checked = Checked;
            return i;
        }
    }

    /// <summary>A sub-menu: its links show as the drop-down items of a menu item.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(this, null); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarSubItem(BarManager vrpManager, string vrpCaption) : this() { Manager = vrpManager; Caption = vrpCaption; }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem vrpItem) { return ItemLinks.Add(vrpItem); }
        public BarItemLink InsertItem(BarItemLink vrpBefore, BarItem vrpItem) { return ItemLinks.Insert(vrpBefore == null ? ItemLinks.Count : Math.Max(0, ItemLinks.IndexOf(vrpBefore)), vrpItem); }
        public void RemoveLink(BarItemLink vrpLink) { ItemLinks.Remove(vrpLink); }

        protected internal override BarItemLink CreateLink() { return new BarSubItemLink(this); }

        protected internal override ToolStripItem CreateToolStripItem(BarItemLink vrpLink, bool vrpInMenu)
        {
            // Only Image is used here, so ImageIndex gives a sub-menu no glyph in this stub,
            // unlike DevExpress.
            var vrlImage = ImageOptions.Image;
            ToolStripDropDownItem vrlItem = vrpInMenu ? new ToolStripMenuItem(Caption, vrlImage) : new ToolStripDropDownButton(Caption, vrlImage);
            vrlItem.Enabled = Enabled;
            ItemLinks.FillItems(vrlItem.DropDownItems);
            return vrlItem;
        }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem vrpItem) { Item = vrpItem; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption { get { return Item.Caption; } }
    }

    public class BarSubItemLink : BarItemLink
    {
        public BarSubItemLink(BarSubItem vrpItem) : base(vrpItem) { }
    }

    /// <summary>The links of a bar, menu or sub-menu, in order.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>, System.Collections.IEnumerable
    {
        private readonly List<BarItemLink> vrcLinks = new List<BarItemLink>();
        private readonly object vrcOwner;
        private readonly Action<BarItemLink, bool> vrcOnChange;

        internal BarItemLinkCollection(object vrpOwner, Action<BarItemLink, bool> vrpOnChange) { vrcOwner = vrpOwner; vrcOnChange = vrpOnChange; }

        public int Count { get { return vrcLinks.Count; } }
        public BarItemLink this[int vrpIndex] { get { return vrcLinks[vrpIndex]; } }
        public int IndexOf(BarItemLink vrpLink) { return vrcLinks.IndexOf(vrpLink); }

        public BarItemLink Add(BarItem vrpItem) { return Insert(vrcLinks.Count, vrpItem); }

        public BarItemLink Add(BarItem vrpItem, bool vrpBeginGroup) { var l = Add(vrpItem); l.BeginGroup = vrpBeginGroup; return l; }

        public BarItemLink Insert(int vrpIndex, BarItem vrpItem)
        {
            var vrlLink = vrpItem.CreateLink();
            vrcLinks.Insert(Math.Max(0, Math.Min(vrpIndex, vrcLinks.Count)), vrlLink);
            vrpItem.Links.Add(vrlLink);
            vrcOnChange?.Invoke(vrlLink, true);
            return vrlLink;
        }

        public void Remove(BarItemLink vrpLink)
        {
            if (!vrcLinks.Remove(vrpLink)) return;
            vrpLink.Item.Links.Remove(vrpLink);
            vrcOnChange?.Invoke(vrpLink, false);
        }

        public void Clear() { foreach (var l in vrcLinks.ToList()) Remove(l); }

        internal void FillItems(ToolStripItemCollection vrpItems, bool vrpInMenu = true)
        {
            foreach (var l in vrcLinks)
            {
                if (!l.Visible || l.Item.Visibility == BarItemVisibility.Never) continue;
                if (l.BeginGroup && vrpItems.Count > 0) vrpItems.Add(new ToolStripSeparator());
                vrpItems.Add(l.Item.CreateToolStripItem(l, vrpInMenu));
            }
        }

        public IEnumerator<BarItemLink> GetEnumerator() { return vrcLinks.ToList().GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    [Flags] public enum BarLinkUserDefines { None = 0, PaintStyle = 1, Caption = 2, Glyph = 4, Width = 8 }

    public class LinkPersistInfo
    {
        /// <summary>
        /// The user-defines flags and paint style are ignored in this stub; in DevExpress they give
        /// the link its own paint style.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines vrpUserDefines, BarItem vrpItem, BarItemPaintStyle vrpPaintStyle) : this(vrpItem) { }
        public LinkPersistInfo(BarItem vrpItem) { Item = vrpItem; }
        public LinkPersistInfo(BarItem vrpItem, bool vrpBeginGroup) : this(vrpItem) { BeginGroup = vrpBeginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>The designer's list of links: adding one adds a link to the owner.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection vrcLinks;
        internal LinksInfo(BarItemLinkCollection vrpLinks) { vrcLinks = vrpLinks; }
        public new void Add(LinkPersistInfo vrpInfo) { base.Add(vrpInfo); vrcLinks.Add(vrpInfo.Item, vrpInfo.BeginGroup); }
        public new void AddRange(IEnumerable<LinkPersistInfo> vrpInfos) { foreach (var i in vrpInfos) Add(i); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DrawBorder { get; set; } = true;
    }

    /// <summary>A toolbar: shown as a ToolStrip docked in its manager's form.</summary>
    public class Bar : Component
    {
        public Bar() { ItemLinks = new BarItemLinkCollection(this, (l, a) => Refresh()); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public Bar(BarManager vrpManager, string vrpName) : this() { BarName = vrpName; Text = vrpName; vrpManager?.Bars.Add(this); }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public Point FloatLocation { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public bool Visible { get { return vrcVisible; } set { vrcVisible = value; if (ToolStrip != null) ToolStrip.Visible = value; } }
        private bool vrcVisible = true;

        internal ToolStrip ToolStrip;

        public BarItemLink AddItem(BarItem vrpItem) { return ItemLinks.Add(vrpItem); }

        internal void Refresh()
        {
            if (ToolStrip == null) return;
            ToolStrip.Items.Clear();
            ItemLinks.FillItems(ToolStrip.Items, false);
        }
    }

    /// <summary>The area of a form where bars dock (a panel that sizes to its tool strips).</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
        public BarManager Manager { get; set; }
    }

    /// <summary>Holds the bars, items and dock areas of a form; EndInit puts the bars on the form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer vrpContainer) { vrpContainer?.Add(this); }

        public Control Form { get; set; }
        public BarItemList Items { get; } = new BarItemList();
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }

        void ISupportInitialize.BeginInit() { }
        /// <summary>
        /// Bars reach the form only here, so a bar added after EndInit is never shown in this stub;
        /// DevExpress shows bars added at run time too.
        /// </summary>
        void ISupportInitialize.EndInit() { ShowBars(); }

        /// <summary>Puts each bar, as a ToolStrip, into the dock control of its side (or on the form).</summary>
        private void ShowBars()
        {
            foreach (var b in Bars)
            {
                if (b.ToolStrip != null) continue;
                b.Manager = this;
                // Every side but Bottom docks at the top here, and DockCol, DockRow and
                // FloatLocation are ignored; DevExpress docks bars left, right or floating as set.
                b.ToolStrip = new DevExpress.XtraBars.Controls.DockedBarControl { Dock = b.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top, Visible = b.Visible, GripStyle = ToolStripGripStyle.Hidden, Text = b.Text };
                b.Refresh();
                var vrlDock = DockControls.FirstOrDefault(d => d.Dock == (b.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top));
                (vrlDock ?? Form)?.Controls.Add(b.ToolStrip);
            }
        }
    }

    public class BarItemList : List<BarItem>
    {
        public new void AddRange(IEnumerable<BarItem> vrpItems) { foreach (var i in vrpItems) if (!Contains(i)) Add(i); }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>A context menu: ShowPopup builds a ContextMenuStrip from its links and shows it.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip vrcMenu;

        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this, OnLinkChanged); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer vrpContainer) : this() { vrpContainer?.Add(this); }
        public PopupMenu(BarManager vrpManager) : this() { Manager = vrpManager; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public bool Opened { get { return vrcMenu != null && vrcMenu.Visible; } }

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event LinkEventHandler LinkAdded;
        public event LinkEventHandler LinkDeleted;
        public event BarCustomDrawEventHandler PaintMenuBar;

        private void OnLinkChanged(BarItemLink vrpLink, bool vrpAdded)
        {
            if (vrpAdded) LinkAdded?.Invoke(this, new LinkEventArgs(vrpLink)); else LinkDeleted?.Invoke(this, new LinkEventArgs(vrpLink));
        }

        public BarItemLink AddItem(BarItem vrpItem) { return ItemLinks.Add(vrpItem); }

        public void ShowPopup(Point vrpScreenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            HidePopup();
            vrcMenu = new ContextMenuStrip();
            ItemLinks.FillItems(vrcMenu.Items);
            vrcMenu.Paint += (s, a) => PaintMenuBar?.Invoke(this, new BarCustomDrawEventArgs(a.Graphics, vrcMenu.ClientRectangle));
            vrcMenu.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            vrcMenu.Show(vrpScreenPoint);
            Popup?.Invoke(this, EventArgs.Empty);
        }

        private void HidePopup()
        {
            if (vrcMenu == null) return;
            var m = vrcMenu;
            vrcMenu = null;
            if (m.Visible) m.Close();
        }

        protected override void Dispose(bool disposing) { if (disposing) { HidePopup(); } base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraBars.Controls
{
    /// <summary>The tool strip that shows a docked bar.</summary>
    public class DockedBarControl : ToolStrip { }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum NavButtonAlignment { Default, Left, Right }
    public enum TileBarItemSize { Default, Medium, Wide }

    public class NavElementEventArgs : EventArgs
    {
        public NavElementEventArgs(NavElement vrpElement) { Element = vrpElement; }
        public NavElement Element { get; }
    }
    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    public class SelectedElementChangedEventArgs : EventArgs
    {
        public SelectedElementChangedEventArgs(TileNavElement vrpElement) { Element = vrpElement; }
        public TileNavElement Element { get; }
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    /// <summary>The tile that shows an element in a tile drop-down.</summary>
    public class TileBarItemInfo
    {
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public string Text { get; set; }
        public DefaultBoolean ShowItemShadow { get; set; }
        public TileBarItemSize ItemSize { get; set; }
    }

    /// <summary>An element of a TileNavPane: shown as a ToolStrip item whose click raises ElementClick.</summary>
    public class NavElement
    {
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public NavButtonAlignment Alignment { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public TileNavPane TileNavPane { get; internal set; }

        public event NavElementClickEventHandler ElementClick;

        internal void RaiseClick()
        {
            ElementClick?.Invoke(this, new NavElementEventArgs(this));
            if (TileNavPane != null) TileNavPane.SelectedElement = this;
        }

        internal virtual ToolStripItem CreateToolStripItem(bool vrpInDropDown)
        {
            ToolStripItem i = vrpInDropDown ? new ToolStripMenuItem(Caption, Glyph) : new ToolStripButton(Caption, Glyph);
            i.Alignment = Alignment == NavButtonAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            i.ToolTipText = SuperTip?.Text;
            i.Enabled = Enabled;
            i.Click += (s, e) => RaiseClick();
            return i;
        }
    }

    public class NavButton : NavElement
    {
        public bool IsMain { get; set; }
    }

    public class TileNavElement : NavElement
    {
        public TileBarItemInfo Tile { get; } = new TileBarItemInfo();
        public Image TileImage { get; set; }
        public string TileText { get { return Tile.Text ?? Caption; } set { Tile.Text = value; } }
    }

    public class TileNavItem : TileNavElement { }

    /// <summary>A category: a drop-down of its items.</summary>
    public class TileNavCategory : TileNavElement
    {
        public List<TileNavItem> Items { get; } = new List<TileNavItem>();

        internal override ToolStripItem CreateToolStripItem(bool vrpInDropDown)
        {
            foreach (var i in Items) i.TileNavPane = TileNavPane;
            var d = new ToolStripDropDownButton(Caption, Glyph) { Alignment = Alignment == NavButtonAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left, ShowDropDownArrow = true };
            d.DropDownItems.Add(new ToolStripSeparator());
            d.DropDownOpening += (s, e) =>
            {
                d.DropDownItems.Clear();
                foreach (var i in Items) d.DropDownItems.Add(i.CreateToolStripItem(true));
            };
            return d;
        }
    }

    /// <summary>A navigation strip (WinForms ToolStrip) of buttons and categories.</summary>
    public class TileNavPane : Control
    {
        private readonly ToolStrip vrcStrip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private NavElement vrcSelected;

        public TileNavPane()
        {
            Appearance = new AppearanceObject(this);
            Buttons = new NavElementCollection(Rebuild);
            Categories = new NavElementCollection(Rebuild);
            Controls.Add(vrcStrip);
            Height = 40;
        }

        public AppearanceObject Appearance { get; }
        public NavElementCollection Buttons { get; }
        public NavElementCollection Categories { get; }
        public bool ContinuousNavigation { get; set; }
        public event EventHandler<SelectedElementChangedEventArgs> SelectedElementChanged;

        public NavElement SelectedElement
        {
            get { return vrcSelected; }
            set { if (ReferenceEquals(vrcSelected, value)) return; vrcSelected = value; SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs(value as TileNavElement)); }
        }

        public void HideDropDownWindow()
        {
            foreach (var d in vrcStrip.Items.OfType<ToolStripDropDownItem>()) d.HideDropDown();
        }

        private void Rebuild()
        {
            vrcStrip.Items.Clear();
            foreach (var e in Buttons.Concat(Categories.Where(c => !Buttons.Contains(c))))
            {
                e.TileNavPane = this;
                if (e.Visible) vrcStrip.Items.Add(e.CreateToolStripItem(false));
            }
        }
    }

    public class NavElementCollection : System.Collections.ObjectModel.Collection<NavElement>
    {
        private readonly Action vrcChanged;
        internal NavElementCollection(Action vrpChanged) { vrcChanged = vrpChanged; }
        protected override void InsertItem(int index, NavElement item) { base.InsertItem(index, item); vrcChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); vrcChanged(); }
        protected override void ClearItems() { base.ClearItems(); vrcChanged(); }
    }
}
