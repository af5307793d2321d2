// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// The enums, settings and members in this file are kept to be set by callers; only what Draw,
    /// Prepare and the export read changes the output.
    /// </summary>
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageSizeMode { Normal, StretchImage, ZoomImage, Squeeze, AutoSize, CenterImage }
    public static class PageSettingsHelper { public static Margins GetMinMargins(PageSettings vrpSettings) => vrpSettings.Margins; }

    public struct PaddingInfo
    {
        public PaddingInfo(int vrpLeft, int vrpRight, int vrpTop, int vrpBottom, float vrpDpi) { Left = vrpLeft; Right = vrpRight; Top = vrpTop; Bottom = vrpBottom; Dpi = vrpDpi; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public class BarCodeGeneratorBase { }
    public class Code128Generator : BarCodeGeneratorBase { }
}

namespace DevExpress.XtraReports.UI
{
    public enum VerticalAnchorStyles { None, Top, Bottom, Both }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    /// <summary>Binds a property of a control (by name) to a member path of a data source.</summary>
    public class XRBinding
    {
        public XRBinding(string vrpPropertyName, object vrpDataSource, string vrpDataMember) { PropertyName = vrpPropertyName; DataSource = vrpDataSource; DataMember = vrpDataMember; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }

        internal object Value()
        {
            object o = DataSource is BindingSource b ? (b.DataSource is Type ? null : b.Current ?? b.DataSource) : DataSource;
            foreach (var p in (DataMember ?? string.Empty).Split('.'))
                o = o == null ? null : TypeDescriptor.GetProperties(o).Find(p, true)?.GetValue(o);
            return o;
        }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public new void AddRange(IEnumerable<XRBinding> vrpBindings) { base.AddRange(vrpBindings); }
    }

    /// <summary>An element of a report, placed in report units inside its band.</summary>
    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public float Dpi { get; set; } = 100f;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public event PrintEventHandler BeforePrint;

        /// <summary>Applies bindings and raises BeforePrint before the control is drawn.</summary>
        internal virtual void Prepare(PrintEventArgs e)
        {
            foreach (var b in DataBindings.Where(b => b.PropertyName == "Text")) Text = Convert.ToString(b.Value());
            BeforePrint?.Invoke(this, e);
            foreach (var c in Controls) c.Prepare(e);
        }

        /// <summary>Draws the control (its text) at its place, in report units scaled to the graphics.</summary>
        internal virtual void Draw(Graphics vrpGraphics, float vrpScale, PointF vrpOrigin)
        {
            if (!Visible) return;
            // Only the location, size, text, Font and ForeColor are used when drawing here.
            // BackColor, borders, Padding, TextAlignment, WordWrap and CanShrink are not applied,
            // whereas XtraReports renders them.
            var r = new RectangleF(vrpOrigin.X + LocationFloat.X * vrpScale, vrpOrigin.Y + LocationFloat.Y * vrpScale, SizeF.Width * vrpScale, SizeF.Height * vrpScale);
            if (!string.IsNullOrEmpty(Text))
                using (var b = new SolidBrush(ForeColor))
                    vrpGraphics.DrawString(Text, Font ?? Control.DefaultFont, b, r);
            foreach (var c in Controls) c.Draw(vrpGraphics, vrpScale, r.Location);
        }
    }

    public class XRControlCollection : List<XRControl>
    {
        public new void AddRange(IEnumerable<XRControl> vrpControls) { base.AddRange(vrpControls); }
    }

    public class XRLabel : XRControl
    {
        /// <summary>
        /// Angle is stored but never read when drawing, so the text is not rotated as XtraReports
        /// rotates an XRLabel.
        /// </summary>
        public float Angle { get; set; }
        public bool AutoWidth { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void Draw(Graphics vrpGraphics, float vrpScale, PointF vrpOrigin)
        {
            // The image is stretched to the control's rectangle whatever Sizing holds, unlike
            // XtraReports, which places it by that mode.
            if (Visible && Image != null)
                vrpGraphics.DrawImage(Image, new RectangleF(vrpOrigin.X + LocationFloat.X * vrpScale, vrpOrigin.Y + LocationFloat.Y * vrpScale, SizeF.Width * vrpScale, SizeF.Height * vrpScale));
            base.Draw(vrpGraphics, vrpScale, vrpOrigin);
        }
    }

    /// <summary>A bar code; the stand-in prints its text under the bar area.</summary>
    public class XRBarCode : XRControl
    {
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }
        public bool AutoModule { get; set; }
        public float Module { get; set; }
    }

    public class Band : XRControl { }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    public class BandCollection : List<Band>
    {
        public new void AddRange(IEnumerable<Band> vrpBands) { base.AddRange(vrpBands); }
    }

    /// <summary>A report: bands of controls, printed (and exported) as one page drawn with System.Drawing.</summary>
    public class XtraReport : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public BandCollection Bands { get; } = new BandCollection();
        public float Dpi { get; set; } = 100f;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public ReportDesignerOptions DesignerOptions { get; } = new ReportDesignerOptions();
        public Watermark Watermark { get; } = new Watermark();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Name { get; set; }
        public string PrinterName { get; set; }
        public event PrintEventHandler BeforePrint;

        private float Scale { get { return 100f / (Dpi > 0 ? Dpi : 100f); } }

        private void Prepare()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            foreach (var b in Bands) b.Prepare(e);
        }

        private void DrawPage(Graphics g, PointF vrpOrigin)
        {
            float y = vrpOrigin.Y;
            // The detail band is drawn once, and the report's DataSource and DataMember are not
            // read here. XtraReports prints the detail band once for each data record.
            foreach (var b in Bands.OfType<TopMarginBand>().Cast<Band>().Concat(Bands.OfType<DetailBand>()).Concat(Bands.OfType<BottomMarginBand>()))
            {
                b.Draw(g, Scale, new PointF(vrpOrigin.X, y));
                y += b.HeightF * Scale;
            }
        }

        /// <summary>Prints the report on the named printer (the default one when empty).</summary>
        public void Print(string vrpPrinterName = "")
        {
            Prepare();
            using (var d = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(vrpPrinterName ?? PrinterName)) d.PrinterSettings.PrinterName = string.IsNullOrEmpty(vrpPrinterName) ? PrinterName : vrpPrinterName;
                d.DefaultPageSettings.Landscape = Landscape;
                // HasMorePages is set to false, so everything goes on one page and content past
                // its end is cut off. In XtraReports it flows onto further pages.
                d.PrintPage += (s, e) => { DrawPage(e.Graphics, new PointF(e.MarginBounds.Left, e.MarginBounds.Top)); e.HasMorePages = false; };
                d.Print();
            }
        }

        /// <summary>Writes the report's texts, in page order, as a one-page PDF.</summary>
        public void ExportToPdf(string vrpPath)
        {
            using (var s = File.Create(vrpPath)) ExportToPdf(s);
        }

        public void ExportToPdf(Stream vrpStream)
        {
            Prepare();
            var vrlLines = new List<string>();
            float y = 0;
            foreach (var b in Bands.OfType<TopMarginBand>().Cast<Band>().Concat(Bands.OfType<DetailBand>()).Concat(Bands.OfType<BottomMarginBand>()))
            {
                // Only the text of each band's direct child controls reaches the PDF; images, bar
                // codes, borders and nested controls are left out. The real export reproduces the
                // printed layout.
                foreach (var c in b.Controls.Where(c => c.Visible && !string.IsNullOrEmpty(c.Text)))
                    vrlLines.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "BT /F1 {0:0.#} Tf {1:0.##} {2:0.##} Td ({3}) Tj ET",
                        (c.Font?.SizeInPoints ?? 8f), c.LocationFloat.X * Scale * 0.72f + Margins.Left * 0.72f, 842 - (y + c.LocationFloat.Y) * Scale * 0.72f - Margins.Top * 0.72f - (c.Font?.SizeInPoints ?? 8f),
                        c.Text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")));
                y += b.HeightF;
            }
            PdfWriter.Write(vrpStream, string.Join("\n", vrlLines));
        }

    }

    public class ReportDesignerOptions { public bool ShowExportWarnings { get; set; } = true; }
    public class Watermark { public bool ShowBehind { get; set; } = true; public string Text { get; set; } }

    /// <summary>Writes a one-page A4 PDF with the given content stream (Helvetica, Windows-1250 text).</summary>
    internal static class PdfWriter
    {
        public static void Write(Stream vrpStream, string vrpContent)
        {
            var vrlEncoding = Encoding.GetEncoding(1250);
            var vrlObjects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                "<< /Length " + vrlEncoding.GetByteCount(vrpContent) + " >>\nstream\n" + vrpContent + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            var vrlPdf = new StringBuilder("%PDF-1.4\n");
            var vrlOffsets = new List<int>();
            for (int i = 0; i < vrlObjects.Length; i++)
            {
                vrlOffsets.Add(vrlEncoding.GetByteCount(vrlPdf.ToString()));
                vrlPdf.Append(i + 1).Append(" 0 obj\n").Append(vrlObjects[i]).Append("\nendobj\n");
            }
            int vrlXrefOffset = vrlEncoding.GetByteCount(vrlPdf.ToString());
            vrlPdf.Append("xref\n0 ").Append(vrlObjects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in vrlOffsets) vrlPdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            vrlPdf.Append("trailer\n<< /Size ").Append(vrlObjects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(vrlXrefOffset).Append("\n%%EOF\n");
            var vrlBytes = vrlEncoding.GetBytes(vrlPdf.ToString());
            vrpStream.Write(vrlBytes, 0, vrlBytes.Length);
        }
    }

    /// <summary>Prints or previews a report.</summary>
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport vrcReport;
        public ReportPrintTool(XtraReport vrpReport) : this(vrpReport, true) { }
        public ReportPrintTool(XtraReport vrpReport, bool vrpCreateDocument) { vrcReport = vrpReport; }
        public void Print() { vrcReport.Print(); }
        public void Print(string vrpPrinterName) { vrcReport.Print(vrpPrinterName); }
        public void Dispose() { }
    }
}

namespace DevExpress.Pdf
{
    public enum PdfPrintScaleMode { ActualSize, FitToPrintableArea, CustomScale }
    public enum PdfPrintPageOrientation { Auto, Portrait, Landscape }

    public class PdfPrinterSettings
    {
        public PdfPrinterSettings() : this(new PrinterSettings()) { }
        public PdfPrinterSettings(PrinterSettings vrpSettings) { Settings = vrpSettings; }
        public PrinterSettings Settings { get; }
        public PdfPrintScaleMode ScaleMode { get; set; }
        public PdfPrintPageOrientation PageOrientation { get; set; }
    }

    public class PdfDocument
    {
        public List<object> Pages { get; } = new List<object>();
    }

    /// <summary>Opens PDF files; the stand-in does not parse them, so a loaded document has no pages.</summary>
    public class PdfDocumentProcessor : IDisposable
    {
        public PdfDocument Document { get; private set; }
        public void LoadDocument(string vrpPath) { if (!File.Exists(vrpPath)) throw new FileNotFoundException(vrpPath); Document = new PdfDocument(); }
        /// <summary>
        /// Returns a blank 1×1 bitmap whatever page and size are asked for, whereas DevExpress
        /// renders that page with its largest edge at the given length.
        /// </summary>
        public Bitmap CreateBitmap(int vrpPageNumber, int vrpLargestEdgeLength) { return new Bitmap(1, 1); }
        public void CloseDocument() { Document = null; }
        public void Dispose() { CloseDocument(); }
    }
}

namespace DevExpress.XtraPdfViewer
{
    using DevExpress.Pdf;

    /// <summary>A PDF viewer control; the stand-in neither renders nor prints PDF files, it only keeps the loaded file's name.</summary>
    public class PdfViewer : Control
    {
        private string vrcDocumentFilePath;
        public bool DetachStreamAfterLoadComplete { get; set; }
        public bool ShowPrintStatusDialog { get; set; }
        public void LoadDocument(string vrpPath) { if (!File.Exists(vrpPath)) throw new FileNotFoundException(vrpPath); vrcDocumentFilePath = vrpPath; }
        public void CloseDocument() { vrcDocumentFilePath = null; }
        public void Print(PdfPrinterSettings vrpSettings) { }
    }
}
