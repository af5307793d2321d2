// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Card
{
    using DevExpress.XtraGrid.Views.Card.ViewInfo;

    /// <summary>A card view; nothing creates one here, callers only test for it.</summary>
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        /// <summary>
        /// The point is ignored, and the result always has InCard and InField false. DevExpress
        /// tests the point against the view's cards.
        /// </summary>
        public CardHitInfo CalcHitInfo(Point vrpPoint) { return new CardHitInfo(); }
    }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    public class CardHitInfo
    {
        public bool InCard { get; set; }
        public bool InField { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A layout (card) view; nothing creates one here, callers only test for it.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        /// <summary>
        /// As with CardView, the point is ignored and InCard is always false. DevExpress computes
        /// the hit from the point.
        /// </summary>
        public LayoutViewHitInfo CalcHitInfo(Point vrpPoint) { return new LayoutViewHitInfo(); }
    }

    public class LayoutViewHitInfo
    {
        public bool InCard { get; set; }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A "please wait" panel: a caption and a description over a marquee progress bar.</summary>
    public class ProgressPanel : Control
    {
        private readonly Label vrcCaption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly Label vrcDescription = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18 };
        private readonly ProgressBar vrcBar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 12 };

        public ProgressPanel()
        {
            Controls.Add(vrcBar);
            Controls.Add(vrcDescription);
            Controls.Add(vrcCaption);
            Appearance = new AppearanceObject(this);
            AppearanceCaption = new AppearanceObject(vrcCaption);
            AppearanceDescription = new AppearanceObject(vrcDescription);
            Size = new Size(246, 66);
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceCaption { get; }
        public AppearanceObject AppearanceDescription { get; }
        public string Caption { get { return vrcCaption.Text; } set { vrcCaption.Text = value; } }
        public string Description { get { return vrcDescription.Text; } set { vrcDescription.Text = value; } }
        /// <summary>
        /// ImageHorzOffset and BorderStyle are only stored, and this stub draws no image or border
        /// from them, unlike the DevExpress panel.
        /// </summary>
        public int ImageHorzOffset { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>A property grid (WinForms PropertyGrid).</summary>
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotGridHitTest { None, Value, HeadersArea, Cell }

    public class PivotGridHitInfo
    {
        public PivotGridHitTest HitTest { get; set; }
    }

    public class PivotGridField
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class PivotGridOptionsCustomization
    {
        public bool AllowCustomizationForm { get; set; } = true;
        public bool AllowDrag { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A pivot grid shown as the flat table of its data source (a DataGridView).</summary>
    public class PivotGridControl : Control, ISupportInitialize, ISupportXtraSerializer
    {
        private readonly DataGridView vrcGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true, BorderStyle = BorderStyle.None };
        private object vrcDataSource;

        public PivotGridControl()
        {
            Controls.Add(vrcGrid);
            vrcGrid.MouseUp += (s, e) => OnMouseUp(e);
            vrcGrid.MouseDown += (s, e) => OnMouseDown(e);
            vrcGrid.ColumnDisplayIndexChanged += (s, e) => GridLayout?.Invoke(this, EventArgs.Empty);
            vrcGrid.ColumnWidthChanged += (s, e) => GridLayout?.Invoke(this, EventArgs.Empty);
            vrcGrid.DataBindingComplete += (s, e) => { Fields.Clear(); foreach (DataGridViewColumn c in vrcGrid.Columns) Fields.Add(new PivotGridField { FieldName = c.DataPropertyName, Caption = c.HeaderText }); };
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public List<PivotGridField> Fields { get; } = new List<PivotGridField>();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public event EventHandler GridLayout;

        public object DataSource { get { return vrcDataSource; } set { vrcDataSource = value; vrcGrid.DataSource = value; } }

        public PivotGridHitInfo CalcHitInfo(Point vrpPoint)
        {
            var h = vrcGrid.HitTest(vrpPoint.X, vrpPoint.Y);
            return new PivotGridHitInfo { HitTest = h.Type == DataGridViewHitTestType.Cell ? PivotGridHitTest.Value : h.Type == DataGridViewHitTestType.ColumnHeader ? PivotGridHitTest.HeadersArea : PivotGridHitTest.None };
        }

        /// <summary>
        /// The body is empty here. DevExpress opens the pivot grid's field customization form.
        /// </summary>
        public void FieldsCustomization() { }
        public void RefreshData() { vrcGrid.Refresh(); }

        public void SaveLayoutToStream(Stream vrpStream) { SaveLayoutToStream(vrpStream, OptionsLayoutBase.FullLayout); }
        public void RestoreLayoutFromStream(Stream vrpStream) { RestoreLayoutFromStream(vrpStream, OptionsLayoutBase.FullLayout); }

        /// <summary>Writes each column's name, place and width as a line of text.</summary>
        public void SaveLayoutToStream(Stream vrpStream, OptionsLayoutBase vrpOptions)
        {
            // The options argument is ignored, and columns are written as tab-separated text
            // lines, where DevExpress saves an XML layout. The RestoreLayoutFromStream methods
            // read only this text format.
            var w = new StreamWriter(vrpStream);
            foreach (DataGridViewColumn c in vrcGrid.Columns) w.WriteLine(string.Join("\t", c.Name, c.DisplayIndex, c.Width));
            w.Flush();
        }

        public void RestoreLayoutFromStream(Stream vrpStream, OptionsLayoutBase vrpOptions)
        {
            var r = new StreamReader(vrpStream);
            string l;
            while ((l = r.ReadLine()) != null)
            {
                var p = l.Split('\t');
                int i, w;
                if (p.Length != 3 || !vrcGrid.Columns.Contains(p[0])) continue;
                if (int.TryParse(p[1], out i) && i < vrcGrid.Columns.Count) vrcGrid.Columns[p[0]].DisplayIndex = i;
                if (int.TryParse(p[2], out w)) vrcGrid.Columns[p[0]].Width = w;
            }
        }

        public void ExportToText(Stream vrpStream) { DevExpress.XtraGrid.GridText.Write(vrcGrid, vrpStream, "\t"); }
        public void ExportToCsv(Stream vrpStream) { DevExpress.XtraGrid.GridText.Write(vrcGrid, vrpStream, ";"); }
        /// <summary>
        /// The Xlsx, Rtf and Pdf exports write the same tab-separated text as ExportToText, not
        /// files in those formats as DevExpress does.
        /// </summary>
        public void ExportToXlsx(Stream vrpStream) { DevExpress.XtraGrid.GridText.Write(vrcGrid, vrpStream, "\t"); }
        public void ExportToRtf(Stream vrpStream) { DevExpress.XtraGrid.GridText.Write(vrcGrid, vrpStream, "\t"); }
        public void ExportToPdf(Stream vrpStream) { DevExpress.XtraGrid.GridText.Write(vrcGrid, vrpStream, "\t"); }
    }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink vrpLink) { Link = vrpLink; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        public NavBarItem() { }
        public NavBarItem(string vrpCaption) { Caption = vrpCaption; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink vrpLink) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(vrpLink)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem vrpItem) { Item = vrpItem; }
        public NavBarItem Item { get; }
    }

    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        public NavBarItemLink Add(NavBarItem vrpItem) { var l = new NavBarItemLink(vrpItem); Add(l); return l; }
    }

    public class NavBarGroup : Component
    {
        public NavBarGroup() { }
        public NavBarGroup(string vrpCaption) { Caption = vrpCaption; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    public class NavPaneOptions { public int ExpandedWidth { get; set; } }

    /// <summary>A side menu: each group a bold caption over link labels of its items (in a FlowLayoutPanel).</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel vrcPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

        public NavBarControl() { Controls.Add(vrcPanel); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Rebuild(); }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        /// <summary>
        /// ActiveGroup, each group's Expanded flag and OptionsNavPane are stored but never used by
        /// Rebuild, unlike DevExpress, where they change what the bar shows.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public event EventHandler<DevExpress.XtraNavBar.ViewInfo.CustomDrawObjectEventArgs> CustomDrawBackground;

        /// <summary>
        /// Groups and links are read only here and at EndInit. Groups or items added later do not
        /// appear, whereas DevExpress updates the bar when its collections change.
        /// </summary>
        protected override void OnCreateControl() { base.OnCreateControl(); Rebuild(); }

        /// <summary>
        /// Handled is ignored. The base background is always painted first, and only the handler's
        /// Appearance.BackColor is applied, whereas in DevExpress a handled event replaces the
        /// default drawing.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            var a = new DevExpress.XtraNavBar.ViewInfo.CustomDrawObjectEventArgs(e.Graphics, ClientRectangle);
            CustomDrawBackground?.Invoke(this, a);
            if (!a.Appearance.BackColor.IsEmpty) vrcPanel.BackColor = a.Appearance.BackColor;
        }

        private void Rebuild()
        {
            vrcPanel.SuspendLayout();
            foreach (Control c in vrcPanel.Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (var g in Groups)
            {
                vrcPanel.Controls.Add(new Label { Text = g.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 8, 3, 3) });
                foreach (var l in g.ItemLinks)
                {
                    var vrlLink = l;
                    var b = new LinkLabel { Text = l.Item.Caption, AutoSize = true, Enabled = l.Item.Enabled, Image = l.Item.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(l.Item.SmallImage != null ? l.Item.SmallImage.Width + 2 : 0, 0, 0, 0) };
                    b.LinkClicked += (s, e) => vrlLink.Item.RaiseLinkClicked(vrlLink);
                    vrcPanel.Controls.Add(b);
                }
            }
            vrcPanel.ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(Graphics vrpGraphics, Rectangle vrpBounds) { Graphics = vrpGraphics; Bounds = vrpBounds; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
}
