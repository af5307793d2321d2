/*
 * Prints one image as a full-page label through a DevExpress report that holds a single stretching
 * picture box in its detail band. SetDefaultPrinterPageSettings sizes the page and the picture box
 * from the named printer's default paper. SetImage may then shrink the box to the image, and
 * PrintReport sends the report to a printer by name. Call the page setup before SetImage, because
 * the setup resizes the box and would undo any shrink.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace fenviZa.Hardware.PrintDev
{
    public class Rpt_LabelForm : XtraReport
    {
        private IContainer components;
        protected DetailBand Detail;
        protected TopMarginBand TopMargin;
        protected BottomMarginBand BottomMargin;
        protected XRPictureBox frpicImageLogo;

        public Rpt_LabelForm()
            => InitializeComponent();

        public void SetImage(Image vrpImage)
        {
            // The box shrinks only when the image is smaller in both dimensions; a 300x200 image
            // in a 718x1046 box gives a 300x200 box. Otherwise StretchImage scales the image to
            // the box, which can distort its aspect.
            if (vrpImage.Width < frpicImageLogo.WidthF && vrpImage.Height < frpicImageLogo.HeightF)
            {
                frpicImageLogo.WidthF = vrpImage.Width;
                frpicImageLogo.HeightF = vrpImage.Height;
            }
            frpicImageLogo.Image = vrpImage;
        }

        public void PrintReport(string vrpPrintName)
            => this.Print(vrpPrintName);

        public void SetDefaultPrinterPageSettings(string vrpPrinterName)
        {
            var lPrinterSettings = new PrinterSettings();

            lPrinterSettings.PrinterName = vrpPrinterName;
            Margins = PageSettingsHelper.GetMinMargins(lPrinterSettings.DefaultPageSettings);
            // PaperSize is in hundredths of an inch, so multiplying by 0.96 gives pixels at 96
            // DPI; a width of 827 becomes 794.
            PageHeight = Convert.ToInt32(lPrinterSettings.DefaultPageSettings.PaperSize.Height * .96);
            PageWidth = Convert.ToInt32(lPrinterSettings.DefaultPageSettings.PaperSize.Width * .96);
            frpicImageLogo.WidthF = PageWidth;
            frpicImageLogo.HeightF = PageHeight;
            // The box is the page minus the margins, so it fits the printable area.
            frpicImageLogo.HeightF = frpicImageLogo.HeightF - (Margins.Bottom + Margins.Top);
            frpicImageLogo.WidthF = frpicImageLogo.WidthF - (Margins.Left + Margins.Right);
        }

        protected virtual void Rpt_ComplaintForm_BeforePrint(object sender, PrintEventArgs e) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Detail = new DetailBand();
            frpicImageLogo = new XRPictureBox();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ((ISupportInitialize)this).BeginInit();

            Detail.BorderColor = Color.Transparent;
            Detail.BorderWidth = 0F;
            Detail.Controls.AddRange(new XRControl[] { frpicImageLogo });
            Detail.Dpi = 96F;
            Detail.HeightF = 1047F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 96F);
            Detail.StylePriority.UseBorderColor = false;
            Detail.StylePriority.UseBorderWidth = false;
            Detail.TextAlignment = TextAlignment.TopLeft;

            frpicImageLogo.BorderColor = Color.Transparent;
            frpicImageLogo.Dpi = 96F;
            frpicImageLogo.LocationFloat = new PointFloat(0F, 0F);
            frpicImageLogo.Name = "frpicImageLogo";
            frpicImageLogo.Padding = new PaddingInfo(0, 0, 4, 0, 96F);
            frpicImageLogo.SizeF = new SizeF(718F, 1046F);
            frpicImageLogo.Sizing = ImageSizeMode.StretchImage;
            frpicImageLogo.StylePriority.UseBorderColor = false;
            frpicImageLogo.StylePriority.UsePadding = false;

            TopMargin.Dpi = 96F;
            TopMargin.HeightF = 38F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 96F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;

            BottomMargin.Dpi = 96F;
            BottomMargin.HeightF = 38F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 96F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;

            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            Dpi = 96F;
            Margins = new Margins(38, 38, 38, 38);
            PageHeight = 1123;
            PageWidth = 794;
            PaperKind = PaperKind.Custom;
            ReportUnit = ReportUnit.Pixels;
            Version = "14.2";
            BeforePrint += new PrintEventHandler(Rpt_ComplaintForm_BeforePrint);
            ((ISupportInitialize)this).EndInit();
        }
    }
}
