/*
 * Fills a DevExpress report laid out as an A4 page that holds two copies of a label, an upper one
 * and a lower one. Before the detail band prints, a ClP_Labels presenter is created on first use
 * with this report as its view, and it is asked to fill the view. The presenter can push text
 * through the I_LabelData setters and can read or set the shipment record through Data. Most
 * setters write the same value into a matching upper and lower control, so both copies stay in
 * step. Other fields come from bindings to the shipment record instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using Shipping.Context;

namespace Shipping.Business
{
    public class Rpt_Labels : XtraReport, I_LabelData, I_tb_cur_ShipmentPPL
    {
        /// <summary>
        /// Null until the Presenter property first runs; after that the same presenter is reused
        /// for every print of this report instance.
        /// </summary>
        private ClP_Labels vrcPresenter;

        /// <summary>
        /// Container that owns the binding source; Dispose releases it through this field.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Binding source behind the waybill-number and po_codtitle bindings on both copies; its
        /// DataSource is the shipment record exposed by Data.
        /// </summary>
        private System.Windows.Forms.BindingSource bsShipementData;
        /// <summary>
        /// Despite its name, this is a picture box showing a stored image behind the upper copy;
        /// the CodValue setter writes rbtxtCodValue, not this control.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox rptxtCodValue;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel rptxtName;
        private DevExpress.XtraReports.UI.XRLabel rbtxtBankAccount;
        private DevExpress.XtraReports.UI.XRLabel rptxtNameCont;
        private DevExpress.XtraReports.UI.XRBarCode rpbrcTitleBarcodeTop;
        private DevExpress.XtraReports.UI.XRBarCode rpbrcBarcode;
        private DevExpress.XtraReports.UI.XRLabel rptxtTitle;
        private DevExpress.XtraReports.UI.XRLabel rptxtTitleCont;
        private DevExpress.XtraReports.UI.XRLabel frtxtpayment;
        private DevExpress.XtraReports.UI.XRLabel rptxtCurrency;
        private DevExpress.XtraReports.UI.XRLabel rptxtCodValueLiteral;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel rbtxtCodValue;
        private DevExpress.XtraReports.UI.XRLabel rbtxtRightLabel;
        private DevExpress.XtraReports.UI.XRLabel rbtxtRightBottomLabel;
        private DevExpress.XtraReports.UI.XRLabel rptxtCodValueBottomLabel;
        private DevExpress.XtraReports.UI.XRLabel rptxtCodValueLiteralBottomLabel;
        private DevExpress.XtraReports.UI.XRBarCode rpbrcBottomBarcode;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel rptxtNameBottomLabel;
        private DevExpress.XtraReports.UI.XRLabel rptxtNameBottomLabelCont;
        private DevExpress.XtraReports.UI.XRLabel rptxtBankAccountBottomLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRBarCode rpbrcTitleBarcodeBottom;

        public Rpt_Labels()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the detail band is about to print, so the presenter refills the controls
        /// before they are rendered.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.Presenter.FillView();
        }

        private ClP_Labels Presenter
        {
            get
            {
                if (this.vrcPresenter == null)
                {
                    // The assignment stores the new presenter and also yields it as the return
                    // value.
                    return this.vrcPresenter = new ClP_Labels(this);
                }
                else
                {
                    return this.vrcPresenter;
                }
            }
        }

        /// <summary>
        /// Paired setters like this one write the upper-copy control and its bottom counterpart,
        /// which sits about 906 to 908 units lower on the page (for example 48.06 against 956.24
        /// for the name lines).
        /// </summary>
        public string NameCont
        {
            set
            {
                this.rptxtNameCont.Text = value;
                this.rptxtNameBottomLabelCont.Text = value;
            }
        }

        public string Name
        {
            set
            {
                this.rptxtName.Text = value;
                this.rptxtNameBottomLabel.Text = value;
            }
        }

        public string Title
        {
            set
            {
            }
        }

        public string TitleCont
        {
            set
            {
            }
        }

        public string TitleBarcode
        {
            set
            {
                this.rpbrcTitleBarcodeTop.Text = value;
                this.rpbrcTitleBarcodeBottom.Text = value;
            }
        }

        public string BankAccount
        {
            set
            {
                this.rbtxtBankAccount.Text = value;
                this.rptxtBankAccountBottomLabel.Text = value;
            }
        }

        public string CodValue
        {
            set
            {
                this.rbtxtCodValue.Text = value;
                this.rptxtCodValueBottomLabel.Text = value;
            }
        }

        public string CodValueLiteral
        {
            set
            {
                this.rptxtCodValueLiteral.Text = value;
                this.rptxtCodValueLiteralBottomLabel.Text = value;
            }
        }

        public string CodBarcode
        {
            set
            {
                this.rpbrcBarcode.Text = value;
                this.rpbrcBottomBarcode.Text = value;
            }
        }

        public string Currency
        {
            set
            {
            }
        }

        /// <summary>
        /// Only the upper copy's rotated side label is written here; RightBottomLabel fills the
        /// separate lower one.
        /// </summary>
        public string RightTopLabel
        {
            set
            {
                this.rbtxtRightLabel.Text = value;
            }
        }

        public string RightBottomLabel
        {
            set
            {
                this.rbtxtRightBottomLabel.Text = value;
            }
        }

        /// <summary>
        /// InitializeComponent sets DataSource to typeof(tb_cur_ShipmentPPL), so the getter returns
        /// null until a record is assigned, because the as cast fails on a Type.
        /// </summary>
        public tb_cur_ShipmentPPL Data
        {
            get
            {
                return this.bsShipementData.DataSource as tb_cur_ShipmentPPL;
            }
            set
            {
                this.bsShipementData.DataSource = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and sizes are in tenths of a millimetre at 254 dpi. The 2540 detail band is
        /// 254 mm tall, and the 2100 by 2970 page is A4. Margins of 102 and 89 leave 1909 units
        /// across, and every control ends before about 1216.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator2 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator3 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator4 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt_Labels));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.rpbrcTitleBarcodeBottom = new DevExpress.XtraReports.UI.XRBarCode();
            this.rptxtCodValueBottomLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.rptxtCodValueLiteralBottomLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.rpbrcBottomBarcode = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.bsShipementData = new System.Windows.Forms.BindingSource(this.components);
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.rptxtNameBottomLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.rptxtNameBottomLabelCont = new DevExpress.XtraReports.UI.XRLabel();
            this.rptxtBankAccountBottomLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.rbtxtRightBottomLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.rbtxtRightLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.rpbrcTitleBarcodeTop = new DevExpress.XtraReports.UI.XRBarCode();
            this.rpbrcBarcode = new DevExpress.XtraReports.UI.XRBarCode();
            this.rptxtTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.rptxtTitleCont = new DevExpress.XtraReports.UI.XRLabel();
            this.frtxtpayment = new DevExpress.XtraReports.UI.XRLabel();
            this.rptxtCurrency = new DevExpress.XtraReports.UI.XRLabel();
            this.rptxtCodValueLiteral = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.rbtxtCodValue = new DevExpress.XtraReports.UI.XRLabel();
            this.rbtxtBankAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.rptxtNameCont = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.rptxtName = new DevExpress.XtraReports.UI.XRLabel();
            this.rptxtCodValue = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.bsShipementData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.rpbrcTitleBarcodeBottom,
            this.rptxtCodValueBottomLabel,
            this.rptxtCodValueLiteralBottomLabel,
            this.rpbrcBottomBarcode,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.rptxtNameBottomLabel,
            this.rptxtNameBottomLabelCont,
            this.rptxtBankAccountBottomLabel,
            this.xrLabel5,
            this.xrLabel6,
            this.rbtxtRightBottomLabel,
            this.rbtxtRightLabel,
            this.rpbrcTitleBarcodeTop,
            this.rpbrcBarcode,
            this.rptxtTitle,
            this.rptxtTitleCont,
            this.frtxtpayment,
            this.rptxtCurrency,
            this.rptxtCodValueLiteral,
            this.xrLabel4,
            this.rbtxtCodValue,
            this.rbtxtBankAccount,
            this.rptxtNameCont,
            this.xrPictureBox2,
            this.rptxtName,
            this.rptxtCodValue});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2540F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // rpbrcTitleBarcodeBottom
            // 
            this.rpbrcTitleBarcodeBottom.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rpbrcTitleBarcodeBottom.AutoModule = true;
            this.rpbrcTitleBarcodeBottom.Dpi = 254F;
            this.rpbrcTitleBarcodeBottom.Font = new System.Drawing.Font("Trebuchet MS", 7F);
            this.rpbrcTitleBarcodeBottom.LocationFloat = new DevExpress.Utils.PointFloat(48.45187F, 1458.802F);
            this.rpbrcTitleBarcodeBottom.Module = 5.08F;
            this.rpbrcTitleBarcodeBottom.Name = "rpbrcTitleBarcodeBottom";
            this.rpbrcTitleBarcodeBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            this.rpbrcTitleBarcodeBottom.SizeF = new System.Drawing.SizeF(1061.189F, 102.4194F);
            this.rpbrcTitleBarcodeBottom.StylePriority.UseFont = false;
            this.rpbrcTitleBarcodeBottom.Symbology = code128Generator1;
            this.rpbrcTitleBarcodeBottom.Text = "A";
            // 
            // rptxtCodValueBottomLabel
            // 
            this.rptxtCodValueBottomLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtCodValueBottomLabel.AutoWidth = true;
            this.rptxtCodValueBottomLabel.Dpi = 254F;
            this.rptxtCodValueBottomLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.rptxtCodValueBottomLabel.LocationFloat = new DevExpress.Utils.PointFloat(709.6461F, 1154.517F);
            this.rptxtCodValueBottomLabel.Name = "rptxtCodValueBottomLabel";
            this.rptxtCodValueBottomLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rptxtCodValueBottomLabel.SizeF = new System.Drawing.SizeF(254F, 33.08752F);
            this.rptxtCodValueBottomLabel.StylePriority.UseFont = false;
            // 
            // rptxtCodValueLiteralBottomLabel
            // 
            this.rptxtCodValueLiteralBottomLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtCodValueLiteralBottomLabel.AutoWidth = true;
            this.rptxtCodValueLiteralBottomLabel.Dpi = 254F;
            this.rptxtCodValueLiteralBottomLabel.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.rptxtCodValueLiteralBottomLabel.LocationFloat = new DevExpress.Utils.PointFloat(44.12259F, 1229.062F);
            this.rptxtCodValueLiteralBottomLabel.Name = "rptxtCodValueLiteralBottomLabel";
            this.rptxtCodValueLiteralBottomLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rptxtCodValueLiteralBottomLabel.SizeF = new System.Drawing.SizeF(1012.391F, 35.62781F);
            this.rptxtCodValueLiteralBottomLabel.StylePriority.UseFont = false;
            // 
            // rpbrcBottomBarcode
            // 
            this.rpbrcBottomBarcode.AutoModule = true;
            this.rpbrcBottomBarcode.Dpi = 254F;
            this.rpbrcBottomBarcode.LocationFloat = new DevExpress.Utils.PointFloat(48.45135F, 1264.69F);
            this.rpbrcBottomBarcode.Module = 5.08F;
            this.rpbrcBottomBarcode.Name = "rpbrcBottomBarcode";
            this.rpbrcBottomBarcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            this.rpbrcBottomBarcode.SizeF = new System.Drawing.SizeF(1061.19F, 111.8F);
            this.rpbrcBottomBarcode.Symbology = code128Generator2;
            this.rpbrcBottomBarcode.Text = "EK12345678909876543454343534000065964PL017876782";
            // 
            // xrLabel9
            // 
            this.xrLabel9.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel9.AutoWidth = true;
            this.xrLabel9.CanShrink = true;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bsShipementData, "tb_cur_Parcel.par_waybillnumber")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("Trebuchet MS", 5F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(130.5153F, 1407.935F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(252.7845F, 22.92761F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.Text = "rptxtTitle";
            // 
            // bsShipementData
            // 
            this.bsShipementData.DataSource = typeof(Shipping.Context.tb_cur_ShipmentPPL);
            // 
            // xrLabel10
            // 
            this.xrLabel10.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel10.AutoWidth = true;
            this.xrLabel10.CanShrink = true;
            this.xrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bsShipementData, "po_codtitle")});
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("Trebuchet MS", 5F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(130.5153F, 1430.862F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(979.126F, 20.31995F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.Text = "rptxtTitleCont";
            // 
            // xrLabel11
            // 
            this.xrLabel11.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel11.AutoWidth = true;
            this.xrLabel11.CanShrink = true;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(798.546F, 1721.168F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(73.42017F, 33.08752F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "pobr.";
            // 
            // rptxtNameBottomLabel
            // 
            this.rptxtNameBottomLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtNameBottomLabel.AutoWidth = true;
            this.rptxtNameBottomLabel.CanShrink = true;
            this.rptxtNameBottomLabel.Dpi = 254F;
            this.rptxtNameBottomLabel.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rptxtNameBottomLabel.LocationFloat = new DevExpress.Utils.PointFloat(48.4515F, 956.2365F);
            this.rptxtNameBottomLabel.Name = "rptxtNameBottomLabel";
            this.rptxtNameBottomLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rptxtNameBottomLabel.SizeF = new System.Drawing.SizeF(889.7951F, 33.08752F);
            this.rptxtNameBottomLabel.StylePriority.UseFont = false;
            // 
            // rptxtNameBottomLabelCont
            // 
            this.rptxtNameBottomLabelCont.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtNameBottomLabelCont.AutoWidth = true;
            this.rptxtNameBottomLabelCont.CanShrink = true;
            this.rptxtNameBottomLabelCont.Dpi = 254F;
            this.rptxtNameBottomLabelCont.Font = new System.Drawing.Font("Trebuchet MS", 7F);
            this.rptxtNameBottomLabelCont.LocationFloat = new DevExpress.Utils.PointFloat(48.4515F, 1028.436F);
            this.rptxtNameBottomLabelCont.Name = "rptxtNameBottomLabelCont";
            this.rptxtNameBottomLabelCont.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rptxtNameBottomLabelCont.SizeF = new System.Drawing.SizeF(889.7947F, 33.08777F);
            this.rptxtNameBottomLabelCont.StylePriority.UseFont = false;
            // 
            // rptxtBankAccountBottomLabel
            // 
            this.rptxtBankAccountBottomLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtBankAccountBottomLabel.AutoWidth = true;
            this.rptxtBankAccountBottomLabel.CanShrink = true;
            this.rptxtBankAccountBottomLabel.Dpi = 254F;
            this.rptxtBankAccountBottomLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rptxtBankAccountBottomLabel.LocationFloat = new DevExpress.Utils.PointFloat(263.7776F, 1082.116F);
            this.rptxtBankAccountBottomLabel.Name = "rptxtBankAccountBottomLabel";
            this.rptxtBankAccountBottomLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rptxtBankAccountBottomLabel.SizeF = new System.Drawing.SizeF(674.4689F, 33.08752F);
            this.rptxtBankAccountBottomLabel.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel5.AutoWidth = true;
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(357.6814F, 1168.101F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(29.36243F, 29.36243F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.Text = "W";
            // 
            // xrLabel6
            // 
            this.xrLabel6.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel6.AutoWidth = true;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Trebuchet MS", 13F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(487.3089F, 1155.401F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(110.3039F, 50.29285F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "PLN";
            // 
            // rbtxtRightBottomLabel
            // 
            this.rbtxtRightBottomLabel.Angle = 90F;
            this.rbtxtRightBottomLabel.AutoWidth = true;
            this.rbtxtRightBottomLabel.Dpi = 254F;
            this.rbtxtRightBottomLabel.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.rbtxtRightBottomLabel.LocationFloat = new DevExpress.Utils.PointFloat(1152.857F, 1196.45F);
            this.rbtxtRightBottomLabel.Name = "rbtxtRightBottomLabel";
            this.rbtxtRightBottomLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rbtxtRightBottomLabel.SizeF = new System.Drawing.SizeF(36.4812F, 295.1383F);
            this.rbtxtRightBottomLabel.StylePriority.UseFont = false;
            // 
            // rbtxtRightLabel
            // 
            this.rbtxtRightLabel.Angle = 90F;
            this.rbtxtRightLabel.AutoWidth = true;
            this.rbtxtRightLabel.Dpi = 254F;
            this.rbtxtRightLabel.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.rbtxtRightLabel.LocationFloat = new DevExpress.Utils.PointFloat(1152.857F, 283.4823F);
            this.rbtxtRightLabel.Name = "rbtxtRightLabel";
            this.rbtxtRightLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rbtxtRightLabel.SizeF = new System.Drawing.SizeF(36.48108F, 384.2825F);
            this.rbtxtRightLabel.StylePriority.UseFont = false;
            // 
            // rpbrcTitleBarcodeTop
            // 
            this.rpbrcTitleBarcodeTop.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rpbrcTitleBarcodeTop.AutoModule = true;
            this.rpbrcTitleBarcodeTop.Dpi = 254F;
            this.rpbrcTitleBarcodeTop.Font = new System.Drawing.Font("Trebuchet MS", 7F);
            this.rpbrcTitleBarcodeTop.LocationFloat = new DevExpress.Utils.PointFloat(48.45173F, 552.1158F);
            this.rpbrcTitleBarcodeTop.Module = 5.08F;
            this.rpbrcTitleBarcodeTop.Name = "rpbrcTitleBarcodeTop";
            this.rpbrcTitleBarcodeTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            this.rpbrcTitleBarcodeTop.SizeF = new System.Drawing.SizeF(1061.19F, 102.4193F);
            this.rpbrcTitleBarcodeTop.StylePriority.UseFont = false;
            this.rpbrcTitleBarcodeTop.Symbology = code128Generator3;
            this.rpbrcTitleBarcodeTop.Text = "A";
            // 
            // rpbrcBarcode
            // 
            this.rpbrcBarcode.AutoModule = true;
            this.rpbrcBarcode.Dpi = 254F;
            this.rpbrcBarcode.LocationFloat = new DevExpress.Utils.PointFloat(48.45168F, 355.8553F);
            this.rpbrcBarcode.Module = 5.08F;
            this.rpbrcBarcode.Name = "rpbrcBarcode";
            this.rpbrcBarcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            this.rpbrcBarcode.SizeF = new System.Drawing.SizeF(1061.19F, 111.7992F);
            this.rpbrcBarcode.Symbology = code128Generator4;
            this.rpbrcBarcode.Text = "EK12345678909876543454343534000065964PL017876782";
            // 
            // rptxtTitle
            // 
            this.rptxtTitle.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtTitle.AutoWidth = true;
            this.rptxtTitle.CanShrink = true;
            this.rptxtTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bsShipementData, "tb_cur_Parcel.par_waybillnumber")});
            this.rptxtTitle.Dpi = 254F;
            this.rptxtTitle.Font = new System.Drawing.Font("Trebuchet MS", 5F);
            this.rptxtTitle.LocationFloat = new DevExpress.Utils.PointFloat(131.7307F, 502.1807F);
            this.rptxtTitle.Name = "rptxtTitle";
            this.rptxtTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.rptxtTitle.SizeF = new System.Drawing.SizeF(252.7845F, 22.92755F);
            this.rptxtTitle.StylePriority.UseFont = false;
            this.rptxtTitle.StylePriority.UsePadding = false;
            this.rptxtTitle.Text = "rptxtTitle";
            // 
            // rptxtTitleCont
            // 
            this.rptxtTitleCont.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtTitleCont.AutoWidth = true;
            this.rptxtTitleCont.CanShrink = true;
            this.rptxtTitleCont.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bsShipementData, "po_codtitle")});
            this.rptxtTitleCont.Dpi = 254F;
            this.rptxtTitleCont.Font = new System.Drawing.Font("Trebuchet MS", 5F);
            this.rptxtTitleCont.LocationFloat = new DevExpress.Utils.PointFloat(130.5153F, 525.1082F);
            this.rptxtTitleCont.Name = "rptxtTitleCont";
            this.rptxtTitleCont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.rptxtTitleCont.SizeF = new System.Drawing.SizeF(979.126F, 20.32001F);
            this.rptxtTitleCont.StylePriority.UseFont = false;
            this.rptxtTitleCont.StylePriority.UsePadding = false;
            this.rptxtTitleCont.Text = "rptxtTitleCont";
            // 
            // frtxtpayment
            // 
            this.frtxtpayment.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.frtxtpayment.AutoWidth = true;
            this.frtxtpayment.CanShrink = true;
            this.frtxtpayment.Dpi = 254F;
            this.frtxtpayment.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.frtxtpayment.LocationFloat = new DevExpress.Utils.PointFloat(798.5463F, 812.3902F);
            this.frtxtpayment.Name = "frtxtpayment";
            this.frtxtpayment.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.frtxtpayment.SizeF = new System.Drawing.SizeF(73.42029F, 33.08759F);
            this.frtxtpayment.StylePriority.UseFont = false;
            this.frtxtpayment.Text = "pobr.";
            // 
            // rptxtCurrency
            // 
            this.rptxtCurrency.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtCurrency.AutoWidth = true;
            this.rptxtCurrency.Dpi = 254F;
            this.rptxtCurrency.Font = new System.Drawing.Font("Trebuchet MS", 13F);
            this.rptxtCurrency.LocationFloat = new DevExpress.Utils.PointFloat(487.309F, 244.2224F);
            this.rptxtCurrency.Name = "rptxtCurrency";
            this.rptxtCurrency.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rptxtCurrency.SizeF = new System.Drawing.SizeF(110.3039F, 50.29282F);
            this.rptxtCurrency.StylePriority.UseFont = false;
            this.rptxtCurrency.Text = "PLN";
            // 
            // rptxtCodValueLiteral
            // 
            this.rptxtCodValueLiteral.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtCodValueLiteral.AutoWidth = true;
            this.rptxtCodValueLiteral.Dpi = 254F;
            this.rptxtCodValueLiteral.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.rptxtCodValueLiteral.LocationFloat = new DevExpress.Utils.PointFloat(44.12289F, 320.2275F);
            this.rptxtCodValueLiteral.Name = "rptxtCodValueLiteral";
            this.rptxtCodValueLiteral.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rptxtCodValueLiteral.SizeF = new System.Drawing.SizeF(1012.391F, 35.62781F);
            this.rptxtCodValueLiteral.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel4.AutoWidth = true;
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(358.6812F, 255.9223F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(29.36243F, 29.3624F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.Text = "W";
            // 
            // rbtxtCodValue
            // 
            this.rbtxtCodValue.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rbtxtCodValue.AutoWidth = true;
            this.rbtxtCodValue.Dpi = 254F;
            this.rbtxtCodValue.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.rbtxtCodValue.LocationFloat = new DevExpress.Utils.PointFloat(709.6464F, 247.6823F);
            this.rbtxtCodValue.Name = "rbtxtCodValue";
            this.rbtxtCodValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rbtxtCodValue.SizeF = new System.Drawing.SizeF(254F, 33.08755F);
            this.rbtxtCodValue.StylePriority.UseFont = false;
            // 
            // rbtxtBankAccount
            // 
            this.rbtxtBankAccount.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rbtxtBankAccount.AutoWidth = true;
            this.rbtxtBankAccount.CanShrink = true;
            this.rbtxtBankAccount.Dpi = 254F;
            this.rbtxtBankAccount.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbtxtBankAccount.LocationFloat = new DevExpress.Utils.PointFloat(263.7773F, 173.9367F);
            this.rbtxtBankAccount.Name = "rbtxtBankAccount";
            this.rbtxtBankAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rbtxtBankAccount.SizeF = new System.Drawing.SizeF(674.4688F, 33.08759F);
            this.rbtxtBankAccount.StylePriority.UseFont = false;
            // 
            // rptxtNameCont
            // 
            this.rptxtNameCont.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtNameCont.AutoWidth = true;
            this.rptxtNameCont.CanShrink = true;
            this.rptxtNameCont.Dpi = 254F;
            this.rptxtNameCont.Font = new System.Drawing.Font("Trebuchet MS", 7F);
            this.rptxtNameCont.LocationFloat = new DevExpress.Utils.PointFloat(48.45182F, 120.2565F);
            this.rptxtNameCont.Name = "rptxtNameCont";
            this.rptxtNameCont.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rptxtNameCont.SizeF = new System.Drawing.SizeF(889.7944F, 33.08755F);
            this.rptxtNameCont.StylePriority.UseFont = false;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox2.Image")));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(3.999861F, 909.9384F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(1211.47F, 863.23F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // rptxtName
            // 
            this.rptxtName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.rptxtName.AutoWidth = true;
            this.rptxtName.CanShrink = true;
            this.rptxtName.Dpi = 254F;
            this.rptxtName.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rptxtName.LocationFloat = new DevExpress.Utils.PointFloat(48.45182F, 48.05779F);
            this.rptxtName.Name = "rptxtName";
            this.rptxtName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rptxtName.SizeF = new System.Drawing.SizeF(889.7944F, 33.08755F);
            this.rptxtName.StylePriority.UseFont = false;
            // 
            // rptxtCodValue
            // 
            this.rptxtCodValue.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.rptxtCodValue.Dpi = 254F;
            this.rptxtCodValue.Image = ((System.Drawing.Image)(resources.GetObject("rptxtCodValue.Image")));
            this.rptxtCodValue.LocationFloat = new DevExpress.Utils.PointFloat(4.000023F, 2.999997F);
            this.rptxtCodValue.Name = "rptxtCodValue";
            this.rptxtCodValue.SizeF = new System.Drawing.SizeF(1211.474F, 863.2277F);
            this.rptxtCodValue.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 127F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 127F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Rpt_Labels
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DesignerOptions.ShowExportWarnings = false;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(102, 89, 127, 127);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "12.2";
            this.Watermark.ShowBehind = false;
            ((System.ComponentModel.ISupportInitialize)(this.bsShipementData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
