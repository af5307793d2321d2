namespace Shipping.Administration.View
{
    partial class Frm_PrintAdministration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabPage tabDHL;
        private DevExpress.XtraTab.XtraTabPage tabPPL;
        private DevExpress.XtraTab.XtraTabPage tabUPS;
        private DevExpress.XtraTab.XtraTabPage tabGLS;
        private DevExpress.XtraTab.XtraTabPage tabFedEx;
        private DevExpress.XtraTab.XtraTabPage tabInPost;
        private DevExpress.XtraTab.XtraTabPage tabDPD;
        private DevExpress.XtraTab.XtraTabPage tabPEKAES;
        private DevExpress.XtraTab.XtraTabPage tabRuch;
        private DevExpress.XtraTab.XtraTabPage tabCzechlogistik;
        private DevExpress.XtraTab.XtraTabPage tabAllegroOne;
        private DevExpress.XtraEditors.GroupControl tbcPrinterSettingsDHL;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstationDHL;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabledDHL;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterDHL;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinterDHL;
        private DevExpress.XtraEditors.GroupControl tbcPrinterSettingsPPL;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstationPPL;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabledPPL;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterPPL;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinterPPL;
        private DevExpress.XtraEditors.GroupControl tbcPrinterSettingsUPS;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstationUPS;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabledUPS;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterUPS;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinterUPS;
        private DevExpress.XtraEditors.GroupControl tbcPrinterSettingsGLS;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstationGLS;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabledGLS;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterGLS;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinterGLS;
        private DevExpress.XtraEditors.GroupControl tbcPrinterSettingsFedEx;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstationFedEx;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabledFedEx;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterFedEx;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinterFedEx;
        private DevExpress.XtraEditors.GroupControl tbcPrinterSettingsInPost;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstationInPost;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabledInPost;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterInPost;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinterInPost;
        private DevExpress.XtraEditors.GroupControl tbcPrinterSettingsDPD;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstationDPD;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabledDPD;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterDPD;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinterDPD;
        private DevExpress.XtraEditors.GroupControl tbcPrinterSettingsPEKAES;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstationPEKAES;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabledPEKAES;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterPEKAES;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinterPEKAES;
        private DevExpress.XtraEditors.GroupControl tbcPrinterSettingsRuch;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstationRuch;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabledRuch;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterRuch;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinterRuch;
        private DevExpress.XtraEditors.GroupControl gpcPringCZLSetting;
        protected DevExpress.XtraEditors.LookUpEdit frtxtCZLWorkstationPrinterName;
        protected DevExpress.XtraEditors.CheckEdit frbitCZLDifferentPrinterOnActualPC;
        protected DevExpress.XtraEditors.LookUpEdit frtxtCZLPrinterName;
        protected DevExpress.XtraEditors.RadioGroup frintCZLPrintType;
        private DevExpress.XtraEditors.GroupControl gpcPrintAllegroOneSettings;
        protected DevExpress.XtraEditors.LookUpEdit frtxtAllegroOneWorkstationPrinterName;
        protected DevExpress.XtraEditors.CheckEdit frbitAllegroONeDifferentPrinterOnActualPC;
        protected DevExpress.XtraEditors.LookUpEdit frtxtAllegroOnePrinterName;
        protected DevExpress.XtraEditors.RadioGroup frintAllegroOnePrintType;
        private DevExpress.XtraTab.XtraTabPage tabPrint;
        private DevExpress.XtraEditors.GroupControl gpcPrintParameters;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon cl_InfoIcon2;
        private DevExpress.XtraEditors.CheckEdit frbitPrintPdfAsImage;
        private Print.PrintDocumentSettings.View.UC_DefaultDocumentPrinter vruDefaultDocumentPrinter;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabDHL = new DevExpress.XtraTab.XtraTabPage();
            this.tbcPrinterSettingsDHL = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstationDHL = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabledDHL = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinterDHL = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinterDHL = new DevExpress.XtraEditors.RadioGroup();
            this.tabPPL = new DevExpress.XtraTab.XtraTabPage();
            this.tbcPrinterSettingsPPL = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstationPPL = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabledPPL = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinterPPL = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinterPPL = new DevExpress.XtraEditors.RadioGroup();
            this.tabUPS = new DevExpress.XtraTab.XtraTabPage();
            this.tbcPrinterSettingsUPS = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstationUPS = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabledUPS = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinterUPS = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinterUPS = new DevExpress.XtraEditors.RadioGroup();
            this.tabGLS = new DevExpress.XtraTab.XtraTabPage();
            this.tbcPrinterSettingsGLS = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstationGLS = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabledGLS = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinterGLS = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinterGLS = new DevExpress.XtraEditors.RadioGroup();
            this.tabFedEx = new DevExpress.XtraTab.XtraTabPage();
            this.tbcPrinterSettingsFedEx = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstationFedEx = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabledFedEx = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinterFedEx = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinterFedEx = new DevExpress.XtraEditors.RadioGroup();
            this.tabInPost = new DevExpress.XtraTab.XtraTabPage();
            this.tbcPrinterSettingsInPost = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstationInPost = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabledInPost = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinterInPost = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinterInPost = new DevExpress.XtraEditors.RadioGroup();
            this.tabDPD = new DevExpress.XtraTab.XtraTabPage();
            this.tbcPrinterSettingsDPD = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstationDPD = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabledDPD = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinterDPD = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinterDPD = new DevExpress.XtraEditors.RadioGroup();
            this.tabPEKAES = new DevExpress.XtraTab.XtraTabPage();
            this.tbcPrinterSettingsPEKAES = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstationPEKAES = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabledPEKAES = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinterPEKAES = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinterPEKAES = new DevExpress.XtraEditors.RadioGroup();
            this.tabRuch = new DevExpress.XtraTab.XtraTabPage();
            this.tbcPrinterSettingsRuch = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstationRuch = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabledRuch = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinterRuch = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinterRuch = new DevExpress.XtraEditors.RadioGroup();
            this.tabCzechlogistik = new DevExpress.XtraTab.XtraTabPage();
            this.gpcPringCZLSetting = new DevExpress.XtraEditors.GroupControl();
            this.frtxtCZLWorkstationPrinterName = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitCZLDifferentPrinterOnActualPC = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtCZLPrinterName = new DevExpress.XtraEditors.LookUpEdit();
            this.frintCZLPrintType = new DevExpress.XtraEditors.RadioGroup();
            this.tabAllegroOne = new DevExpress.XtraTab.XtraTabPage();
            this.gpcPrintAllegroOneSettings = new DevExpress.XtraEditors.GroupControl();
            this.frtxtAllegroOneWorkstationPrinterName = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitAllegroONeDifferentPrinterOnActualPC = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtAllegroOnePrinterName = new DevExpress.XtraEditors.LookUpEdit();
            this.frintAllegroOnePrintType = new DevExpress.XtraEditors.RadioGroup();
            this.tabPrint = new DevExpress.XtraTab.XtraTabPage();
            this.vruDefaultDocumentPrinter = new Shipping.Print.PrintDocumentSettings.View.UC_DefaultDocumentPrinter();
            this.gpcPrintParameters = new DevExpress.XtraEditors.GroupControl();
            this.cl_InfoIcon2 = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frbitPrintPdfAsImage = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.tabDHL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsDHL)).BeginInit();
            this.tbcPrinterSettingsDHL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationDHL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledDHL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterDHL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterDHL.Properties)).BeginInit();
            this.tabPPL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsPPL)).BeginInit();
            this.tbcPrinterSettingsPPL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationPPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledPPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterPPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterPPL.Properties)).BeginInit();
            this.tabUPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsUPS)).BeginInit();
            this.tbcPrinterSettingsUPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationUPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledUPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterUPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterUPS.Properties)).BeginInit();
            this.tabGLS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsGLS)).BeginInit();
            this.tbcPrinterSettingsGLS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationGLS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledGLS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterGLS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterGLS.Properties)).BeginInit();
            this.tabFedEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsFedEx)).BeginInit();
            this.tbcPrinterSettingsFedEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationFedEx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledFedEx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterFedEx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterFedEx.Properties)).BeginInit();
            this.tabInPost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsInPost)).BeginInit();
            this.tbcPrinterSettingsInPost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationInPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledInPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterInPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterInPost.Properties)).BeginInit();
            this.tabDPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsDPD)).BeginInit();
            this.tbcPrinterSettingsDPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterDPD.Properties)).BeginInit();
            this.tabPEKAES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsPEKAES)).BeginInit();
            this.tbcPrinterSettingsPEKAES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationPEKAES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledPEKAES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterPEKAES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterPEKAES.Properties)).BeginInit();
            this.tabRuch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsRuch)).BeginInit();
            this.tbcPrinterSettingsRuch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationRuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledRuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterRuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterRuch.Properties)).BeginInit();
            this.tabCzechlogistik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPringCZLSetting)).BeginInit();
            this.gpcPringCZLSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCZLWorkstationPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCZLDifferentPrinterOnActualPC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCZLPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCZLPrintType.Properties)).BeginInit();
            this.tabAllegroOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPrintAllegroOneSettings)).BeginInit();
            this.gpcPrintAllegroOneSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroOneWorkstationPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAllegroONeDifferentPrinterOnActualPC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroOnePrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintAllegroOnePrintType.Properties)).BeginInit();
            this.tabPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPrintParameters)).BeginInit();
            this.gpcPrintParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintPdfAsImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.SelectedTabPage = this.tabPrint;
            this.tabSettings.Size = new System.Drawing.Size(489, 221);
            this.tabSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPrint,
            this.tabDHL,
            this.tabPPL,
            this.tabUPS,
            this.tabGLS,
            this.tabFedEx,
            this.tabInPost,
            this.tabDPD,
            this.tabPEKAES,
            this.tabRuch,
            this.tabCzechlogistik,
            this.tabAllegroOne});
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(337, 235);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(418, 235);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            // 
            // tabDHL
            // 
            this.tabDHL.Controls.Add(this.tbcPrinterSettingsDHL);
            this.tabDHL.Name = "tabDHL";
            this.tabDHL.Size = new System.Drawing.Size(487, 192);
            this.tabDHL.Text = "DHL";
            // 
            // tbcPrinterSettingsDHL
            // 
            this.tbcPrinterSettingsDHL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsDHL.Controls.Add(this.frtxtPrinterWorkstationDHL);
            this.tbcPrinterSettingsDHL.Controls.Add(this.frbitPrintWorkstationEnabledDHL);
            this.tbcPrinterSettingsDHL.Controls.Add(this.frtxtPrinterDHL);
            this.tbcPrinterSettingsDHL.Controls.Add(this.frintChoosePrinterDHL);
            this.tbcPrinterSettingsDHL.Location = new System.Drawing.Point(4, 3);
            this.tbcPrinterSettingsDHL.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsDHL.Name = "tbcPrinterSettingsDHL";
            this.tbcPrinterSettingsDHL.Size = new System.Drawing.Size(479, 120);
            this.tbcPrinterSettingsDHL.TabIndex = 7;
            this.tbcPrinterSettingsDHL.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationDHL
            // 
            this.frtxtPrinterWorkstationDHL.Enabled = false;
            this.frtxtPrinterWorkstationDHL.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstationDHL.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationDHL.Name = "frtxtPrinterWorkstationDHL";
            this.frtxtPrinterWorkstationDHL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationDHL.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationDHL.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationDHL.TabIndex = 7;
            this.frtxtPrinterWorkstationDHL.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledDHL
            // 
            this.frbitPrintWorkstationEnabledDHL.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabledDHL.Name = "frbitPrintWorkstationEnabledDHL";
            this.frbitPrintWorkstationEnabledDHL.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledDHL.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledDHL.TabIndex = 6;
            this.frbitPrintWorkstationEnabledDHL.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledDHL_CheckedChanged);
            // 
            // frtxtPrinterDHL
            // 
            this.frtxtPrinterDHL.Enabled = false;
            this.frtxtPrinterDHL.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinterDHL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterDHL.Name = "frtxtPrinterDHL";
            this.frtxtPrinterDHL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterDHL.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterDHL.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterDHL.TabIndex = 5;
            this.frtxtPrinterDHL.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterDHL
            // 
            this.frintChoosePrinterDHL.EditValue = 0;
            this.frintChoosePrinterDHL.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinterDHL.Name = "frintChoosePrinterDHL";
            this.frintChoosePrinterDHL.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterDHL.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterDHL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterDHL.Properties.Columns = 1;
            this.frintChoosePrinterDHL.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterDHL.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterDHL.TabIndex = 4;
            this.frintChoosePrinterDHL.EditValueChanged += new System.EventHandler(this.frintChoosePrinterDHL_EditValueChanged);
            // 
            // tabPPL
            // 
            this.tabPPL.Controls.Add(this.tbcPrinterSettingsPPL);
            this.tabPPL.Name = "tabPPL";
            this.tabPPL.Size = new System.Drawing.Size(487, 192);
            this.tabPPL.Text = "Poczta Polska";
            // 
            // tbcPrinterSettingsPPL
            // 
            this.tbcPrinterSettingsPPL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsPPL.Controls.Add(this.frtxtPrinterWorkstationPPL);
            this.tbcPrinterSettingsPPL.Controls.Add(this.frbitPrintWorkstationEnabledPPL);
            this.tbcPrinterSettingsPPL.Controls.Add(this.frtxtPrinterPPL);
            this.tbcPrinterSettingsPPL.Controls.Add(this.frintChoosePrinterPPL);
            this.tbcPrinterSettingsPPL.Location = new System.Drawing.Point(4, 3);
            this.tbcPrinterSettingsPPL.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsPPL.Name = "tbcPrinterSettingsPPL";
            this.tbcPrinterSettingsPPL.Size = new System.Drawing.Size(479, 120);
            this.tbcPrinterSettingsPPL.TabIndex = 8;
            this.tbcPrinterSettingsPPL.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationPPL
            // 
            this.frtxtPrinterWorkstationPPL.Enabled = false;
            this.frtxtPrinterWorkstationPPL.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstationPPL.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationPPL.Name = "frtxtPrinterWorkstationPPL";
            this.frtxtPrinterWorkstationPPL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationPPL.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationPPL.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationPPL.TabIndex = 7;
            this.frtxtPrinterWorkstationPPL.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledPPL
            // 
            this.frbitPrintWorkstationEnabledPPL.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabledPPL.Name = "frbitPrintWorkstationEnabledPPL";
            this.frbitPrintWorkstationEnabledPPL.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledPPL.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledPPL.TabIndex = 6;
            this.frbitPrintWorkstationEnabledPPL.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledPPL_CheckedChanged);
            // 
            // frtxtPrinterPPL
            // 
            this.frtxtPrinterPPL.Enabled = false;
            this.frtxtPrinterPPL.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinterPPL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterPPL.Name = "frtxtPrinterPPL";
            this.frtxtPrinterPPL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterPPL.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterPPL.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterPPL.TabIndex = 5;
            this.frtxtPrinterPPL.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterPPL
            // 
            this.frintChoosePrinterPPL.EditValue = 0;
            this.frintChoosePrinterPPL.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinterPPL.Name = "frintChoosePrinterPPL";
            this.frintChoosePrinterPPL.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterPPL.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterPPL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterPPL.Properties.Columns = 1;
            this.frintChoosePrinterPPL.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterPPL.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterPPL.TabIndex = 4;
            this.frintChoosePrinterPPL.EditValueChanged += new System.EventHandler(this.frintChoosePrinterPPL_EditValueChanged);
            // 
            // tabUPS
            // 
            this.tabUPS.Controls.Add(this.tbcPrinterSettingsUPS);
            this.tabUPS.Name = "tabUPS";
            this.tabUPS.Size = new System.Drawing.Size(487, 192);
            this.tabUPS.Text = "UPS";
            // 
            // tbcPrinterSettingsUPS
            // 
            this.tbcPrinterSettingsUPS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsUPS.Controls.Add(this.frtxtPrinterWorkstationUPS);
            this.tbcPrinterSettingsUPS.Controls.Add(this.frbitPrintWorkstationEnabledUPS);
            this.tbcPrinterSettingsUPS.Controls.Add(this.frtxtPrinterUPS);
            this.tbcPrinterSettingsUPS.Controls.Add(this.frintChoosePrinterUPS);
            this.tbcPrinterSettingsUPS.Location = new System.Drawing.Point(4, 3);
            this.tbcPrinterSettingsUPS.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsUPS.Name = "tbcPrinterSettingsUPS";
            this.tbcPrinterSettingsUPS.Size = new System.Drawing.Size(479, 120);
            this.tbcPrinterSettingsUPS.TabIndex = 8;
            this.tbcPrinterSettingsUPS.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationUPS
            // 
            this.frtxtPrinterWorkstationUPS.Enabled = false;
            this.frtxtPrinterWorkstationUPS.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstationUPS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationUPS.Name = "frtxtPrinterWorkstationUPS";
            this.frtxtPrinterWorkstationUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationUPS.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationUPS.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationUPS.TabIndex = 7;
            this.frtxtPrinterWorkstationUPS.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledUPS
            // 
            this.frbitPrintWorkstationEnabledUPS.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabledUPS.Name = "frbitPrintWorkstationEnabledUPS";
            this.frbitPrintWorkstationEnabledUPS.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledUPS.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledUPS.TabIndex = 6;
            this.frbitPrintWorkstationEnabledUPS.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledUPS_CheckedChanged);
            // 
            // frtxtPrinterUPS
            // 
            this.frtxtPrinterUPS.Enabled = false;
            this.frtxtPrinterUPS.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinterUPS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterUPS.Name = "frtxtPrinterUPS";
            this.frtxtPrinterUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterUPS.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterUPS.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterUPS.TabIndex = 5;
            this.frtxtPrinterUPS.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterUPS
            // 
            this.frintChoosePrinterUPS.EditValue = 0;
            this.frintChoosePrinterUPS.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinterUPS.Name = "frintChoosePrinterUPS";
            this.frintChoosePrinterUPS.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterUPS.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterUPS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterUPS.Properties.Columns = 1;
            this.frintChoosePrinterUPS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterUPS.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterUPS.TabIndex = 4;
            this.frintChoosePrinterUPS.EditValueChanged += new System.EventHandler(this.frintChoosePrinterUPS_EditValueChanged);
            // 
            // tabGLS
            // 
            this.tabGLS.Controls.Add(this.tbcPrinterSettingsGLS);
            this.tabGLS.Name = "tabGLS";
            this.tabGLS.Size = new System.Drawing.Size(487, 192);
            this.tabGLS.Text = "GLS";
            // 
            // tbcPrinterSettingsGLS
            // 
            this.tbcPrinterSettingsGLS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsGLS.Controls.Add(this.frtxtPrinterWorkstationGLS);
            this.tbcPrinterSettingsGLS.Controls.Add(this.frbitPrintWorkstationEnabledGLS);
            this.tbcPrinterSettingsGLS.Controls.Add(this.frtxtPrinterGLS);
            this.tbcPrinterSettingsGLS.Controls.Add(this.frintChoosePrinterGLS);
            this.tbcPrinterSettingsGLS.Location = new System.Drawing.Point(4, 3);
            this.tbcPrinterSettingsGLS.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsGLS.Name = "tbcPrinterSettingsGLS";
            this.tbcPrinterSettingsGLS.Size = new System.Drawing.Size(479, 120);
            this.tbcPrinterSettingsGLS.TabIndex = 8;
            this.tbcPrinterSettingsGLS.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationGLS
            // 
            this.frtxtPrinterWorkstationGLS.Enabled = false;
            this.frtxtPrinterWorkstationGLS.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstationGLS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationGLS.Name = "frtxtPrinterWorkstationGLS";
            this.frtxtPrinterWorkstationGLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationGLS.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationGLS.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationGLS.TabIndex = 7;
            this.frtxtPrinterWorkstationGLS.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledGLS
            // 
            this.frbitPrintWorkstationEnabledGLS.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabledGLS.Name = "frbitPrintWorkstationEnabledGLS";
            this.frbitPrintWorkstationEnabledGLS.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledGLS.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledGLS.TabIndex = 6;
            this.frbitPrintWorkstationEnabledGLS.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledGLS_CheckedChanged);
            // 
            // frtxtPrinterGLS
            // 
            this.frtxtPrinterGLS.Enabled = false;
            this.frtxtPrinterGLS.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinterGLS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterGLS.Name = "frtxtPrinterGLS";
            this.frtxtPrinterGLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterGLS.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterGLS.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterGLS.TabIndex = 5;
            this.frtxtPrinterGLS.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterGLS
            // 
            this.frintChoosePrinterGLS.EditValue = 0;
            this.frintChoosePrinterGLS.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinterGLS.Name = "frintChoosePrinterGLS";
            this.frintChoosePrinterGLS.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterGLS.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterGLS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterGLS.Properties.Columns = 1;
            this.frintChoosePrinterGLS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterGLS.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterGLS.TabIndex = 4;
            this.frintChoosePrinterGLS.EditValueChanged += new System.EventHandler(this.frintChoosePrinterGLS_EditValueChanged);
            // 
            // tabFedEx
            // 
            this.tabFedEx.Controls.Add(this.tbcPrinterSettingsFedEx);
            this.tabFedEx.Name = "tabFedEx";
            this.tabFedEx.Size = new System.Drawing.Size(487, 192);
            this.tabFedEx.Text = "FedEx";
            // 
            // tbcPrinterSettingsFedEx
            // 
            this.tbcPrinterSettingsFedEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsFedEx.Controls.Add(this.frtxtPrinterWorkstationFedEx);
            this.tbcPrinterSettingsFedEx.Controls.Add(this.frbitPrintWorkstationEnabledFedEx);
            this.tbcPrinterSettingsFedEx.Controls.Add(this.frtxtPrinterFedEx);
            this.tbcPrinterSettingsFedEx.Controls.Add(this.frintChoosePrinterFedEx);
            this.tbcPrinterSettingsFedEx.Location = new System.Drawing.Point(4, 3);
            this.tbcPrinterSettingsFedEx.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsFedEx.Name = "tbcPrinterSettingsFedEx";
            this.tbcPrinterSettingsFedEx.Size = new System.Drawing.Size(479, 120);
            this.tbcPrinterSettingsFedEx.TabIndex = 8;
            this.tbcPrinterSettingsFedEx.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationFedEx
            // 
            this.frtxtPrinterWorkstationFedEx.Enabled = false;
            this.frtxtPrinterWorkstationFedEx.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstationFedEx.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationFedEx.Name = "frtxtPrinterWorkstationFedEx";
            this.frtxtPrinterWorkstationFedEx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationFedEx.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationFedEx.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationFedEx.TabIndex = 7;
            this.frtxtPrinterWorkstationFedEx.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledFedEx
            // 
            this.frbitPrintWorkstationEnabledFedEx.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabledFedEx.Name = "frbitPrintWorkstationEnabledFedEx";
            this.frbitPrintWorkstationEnabledFedEx.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledFedEx.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledFedEx.TabIndex = 6;
            this.frbitPrintWorkstationEnabledFedEx.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledFedEx_CheckedChanged);
            // 
            // frtxtPrinterFedEx
            // 
            this.frtxtPrinterFedEx.Enabled = false;
            this.frtxtPrinterFedEx.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinterFedEx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterFedEx.Name = "frtxtPrinterFedEx";
            this.frtxtPrinterFedEx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterFedEx.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterFedEx.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterFedEx.TabIndex = 5;
            this.frtxtPrinterFedEx.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterFedEx
            // 
            this.frintChoosePrinterFedEx.EditValue = 0;
            this.frintChoosePrinterFedEx.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinterFedEx.Name = "frintChoosePrinterFedEx";
            this.frintChoosePrinterFedEx.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterFedEx.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterFedEx.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterFedEx.Properties.Columns = 1;
            this.frintChoosePrinterFedEx.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterFedEx.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterFedEx.TabIndex = 4;
            this.frintChoosePrinterFedEx.EditValueChanged += new System.EventHandler(this.frintChoosePrinterFedEx_EditValueChanged);
            // 
            // tabInPost
            // 
            this.tabInPost.Controls.Add(this.tbcPrinterSettingsInPost);
            this.tabInPost.Name = "tabInPost";
            this.tabInPost.Size = new System.Drawing.Size(487, 192);
            this.tabInPost.Text = "InPost";
            // 
            // tbcPrinterSettingsInPost
            // 
            this.tbcPrinterSettingsInPost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsInPost.Controls.Add(this.frtxtPrinterWorkstationInPost);
            this.tbcPrinterSettingsInPost.Controls.Add(this.frbitPrintWorkstationEnabledInPost);
            this.tbcPrinterSettingsInPost.Controls.Add(this.frtxtPrinterInPost);
            this.tbcPrinterSettingsInPost.Controls.Add(this.frintChoosePrinterInPost);
            this.tbcPrinterSettingsInPost.Location = new System.Drawing.Point(4, 3);
            this.tbcPrinterSettingsInPost.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsInPost.Name = "tbcPrinterSettingsInPost";
            this.tbcPrinterSettingsInPost.Size = new System.Drawing.Size(479, 120);
            this.tbcPrinterSettingsInPost.TabIndex = 8;
            this.tbcPrinterSettingsInPost.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationInPost
            // 
            this.frtxtPrinterWorkstationInPost.Enabled = false;
            this.frtxtPrinterWorkstationInPost.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstationInPost.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationInPost.Name = "frtxtPrinterWorkstationInPost";
            this.frtxtPrinterWorkstationInPost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationInPost.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationInPost.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationInPost.TabIndex = 7;
            this.frtxtPrinterWorkstationInPost.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledInPost
            // 
            this.frbitPrintWorkstationEnabledInPost.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabledInPost.Name = "frbitPrintWorkstationEnabledInPost";
            this.frbitPrintWorkstationEnabledInPost.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledInPost.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledInPost.TabIndex = 6;
            this.frbitPrintWorkstationEnabledInPost.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledInPost_CheckedChanged);
            // 
            // frtxtPrinterInPost
            // 
            this.frtxtPrinterInPost.Enabled = false;
            this.frtxtPrinterInPost.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinterInPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterInPost.Name = "frtxtPrinterInPost";
            this.frtxtPrinterInPost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterInPost.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterInPost.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterInPost.TabIndex = 5;
            this.frtxtPrinterInPost.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterInPost
            // 
            this.frintChoosePrinterInPost.EditValue = 0;
            this.frintChoosePrinterInPost.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinterInPost.Name = "frintChoosePrinterInPost";
            this.frintChoosePrinterInPost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterInPost.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterInPost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterInPost.Properties.Columns = 1;
            this.frintChoosePrinterInPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterInPost.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterInPost.TabIndex = 4;
            this.frintChoosePrinterInPost.EditValueChanged += new System.EventHandler(this.frintChoosePrinterInPost_EditValueChanged);
            // 
            // tabDPD
            // 
            this.tabDPD.Controls.Add(this.tbcPrinterSettingsDPD);
            this.tabDPD.Name = "tabDPD";
            this.tabDPD.Size = new System.Drawing.Size(487, 192);
            this.tabDPD.Text = "DPD";
            // 
            // tbcPrinterSettingsDPD
            // 
            this.tbcPrinterSettingsDPD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsDPD.Controls.Add(this.frtxtPrinterWorkstationDPD);
            this.tbcPrinterSettingsDPD.Controls.Add(this.frbitPrintWorkstationEnabledDPD);
            this.tbcPrinterSettingsDPD.Controls.Add(this.frtxtPrinterDPD);
            this.tbcPrinterSettingsDPD.Controls.Add(this.frintChoosePrinterDPD);
            this.tbcPrinterSettingsDPD.Location = new System.Drawing.Point(4, 3);
            this.tbcPrinterSettingsDPD.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsDPD.Name = "tbcPrinterSettingsDPD";
            this.tbcPrinterSettingsDPD.Size = new System.Drawing.Size(479, 120);
            this.tbcPrinterSettingsDPD.TabIndex = 8;
            this.tbcPrinterSettingsDPD.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationDPD
            // 
            this.frtxtPrinterWorkstationDPD.Enabled = false;
            this.frtxtPrinterWorkstationDPD.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstationDPD.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationDPD.Name = "frtxtPrinterWorkstationDPD";
            this.frtxtPrinterWorkstationDPD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationDPD.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationDPD.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationDPD.TabIndex = 7;
            this.frtxtPrinterWorkstationDPD.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledDPD
            // 
            this.frbitPrintWorkstationEnabledDPD.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabledDPD.Name = "frbitPrintWorkstationEnabledDPD";
            this.frbitPrintWorkstationEnabledDPD.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledDPD.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledDPD.TabIndex = 6;
            this.frbitPrintWorkstationEnabledDPD.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledDPD_CheckedChanged);
            // 
            // frtxtPrinterDPD
            // 
            this.frtxtPrinterDPD.Enabled = false;
            this.frtxtPrinterDPD.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinterDPD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterDPD.Name = "frtxtPrinterDPD";
            this.frtxtPrinterDPD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterDPD.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterDPD.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterDPD.TabIndex = 5;
            this.frtxtPrinterDPD.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterDPD
            // 
            this.frintChoosePrinterDPD.EditValue = 0;
            this.frintChoosePrinterDPD.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinterDPD.Name = "frintChoosePrinterDPD";
            this.frintChoosePrinterDPD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterDPD.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterDPD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterDPD.Properties.Columns = 1;
            this.frintChoosePrinterDPD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterDPD.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterDPD.TabIndex = 4;
            this.frintChoosePrinterDPD.EditValueChanged += new System.EventHandler(this.frintChoosePrinterDPD_EditValueChanged);
            // 
            // tabPEKAES
            // 
            this.tabPEKAES.Controls.Add(this.tbcPrinterSettingsPEKAES);
            this.tabPEKAES.Name = "tabPEKAES";
            this.tabPEKAES.Size = new System.Drawing.Size(487, 192);
            this.tabPEKAES.Text = "PEKAES";
            // 
            // tbcPrinterSettingsPEKAES
            // 
            this.tbcPrinterSettingsPEKAES.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsPEKAES.Controls.Add(this.frtxtPrinterWorkstationPEKAES);
            this.tbcPrinterSettingsPEKAES.Controls.Add(this.frbitPrintWorkstationEnabledPEKAES);
            this.tbcPrinterSettingsPEKAES.Controls.Add(this.frtxtPrinterPEKAES);
            this.tbcPrinterSettingsPEKAES.Controls.Add(this.frintChoosePrinterPEKAES);
            this.tbcPrinterSettingsPEKAES.Location = new System.Drawing.Point(4, 3);
            this.tbcPrinterSettingsPEKAES.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsPEKAES.Name = "tbcPrinterSettingsPEKAES";
            this.tbcPrinterSettingsPEKAES.Size = new System.Drawing.Size(479, 120);
            this.tbcPrinterSettingsPEKAES.TabIndex = 8;
            this.tbcPrinterSettingsPEKAES.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationPEKAES
            // 
            this.frtxtPrinterWorkstationPEKAES.Enabled = false;
            this.frtxtPrinterWorkstationPEKAES.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstationPEKAES.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationPEKAES.Name = "frtxtPrinterWorkstationPEKAES";
            this.frtxtPrinterWorkstationPEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationPEKAES.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationPEKAES.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationPEKAES.TabIndex = 7;
            this.frtxtPrinterWorkstationPEKAES.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledPEKAES
            // 
            this.frbitPrintWorkstationEnabledPEKAES.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabledPEKAES.Name = "frbitPrintWorkstationEnabledPEKAES";
            this.frbitPrintWorkstationEnabledPEKAES.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledPEKAES.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledPEKAES.TabIndex = 6;
            this.frbitPrintWorkstationEnabledPEKAES.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledPEKAES_CheckedChanged);
            // 
            // frtxtPrinterPEKAES
            // 
            this.frtxtPrinterPEKAES.Enabled = false;
            this.frtxtPrinterPEKAES.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinterPEKAES.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterPEKAES.Name = "frtxtPrinterPEKAES";
            this.frtxtPrinterPEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterPEKAES.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterPEKAES.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterPEKAES.TabIndex = 5;
            this.frtxtPrinterPEKAES.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterPEKAES
            // 
            this.frintChoosePrinterPEKAES.EditValue = 0;
            this.frintChoosePrinterPEKAES.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinterPEKAES.Name = "frintChoosePrinterPEKAES";
            this.frintChoosePrinterPEKAES.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterPEKAES.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterPEKAES.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterPEKAES.Properties.Columns = 1;
            this.frintChoosePrinterPEKAES.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterPEKAES.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterPEKAES.TabIndex = 4;
            this.frintChoosePrinterPEKAES.EditValueChanged += new System.EventHandler(this.frintChoosePrinterPEKAES_EditValueChanged);
            // 
            // tabRuch
            // 
            this.tabRuch.Controls.Add(this.tbcPrinterSettingsRuch);
            this.tabRuch.Name = "tabRuch";
            this.tabRuch.Size = new System.Drawing.Size(487, 192);
            this.tabRuch.Text = "ORLEN Paczka";
            // 
            // tbcPrinterSettingsRuch
            // 
            this.tbcPrinterSettingsRuch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsRuch.Controls.Add(this.frtxtPrinterWorkstationRuch);
            this.tbcPrinterSettingsRuch.Controls.Add(this.frbitPrintWorkstationEnabledRuch);
            this.tbcPrinterSettingsRuch.Controls.Add(this.frtxtPrinterRuch);
            this.tbcPrinterSettingsRuch.Controls.Add(this.frintChoosePrinterRuch);
            this.tbcPrinterSettingsRuch.Location = new System.Drawing.Point(4, 3);
            this.tbcPrinterSettingsRuch.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsRuch.Name = "tbcPrinterSettingsRuch";
            this.tbcPrinterSettingsRuch.Size = new System.Drawing.Size(479, 120);
            this.tbcPrinterSettingsRuch.TabIndex = 8;
            this.tbcPrinterSettingsRuch.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationRuch
            // 
            this.frtxtPrinterWorkstationRuch.Enabled = false;
            this.frtxtPrinterWorkstationRuch.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstationRuch.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationRuch.Name = "frtxtPrinterWorkstationRuch";
            this.frtxtPrinterWorkstationRuch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationRuch.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationRuch.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationRuch.TabIndex = 7;
            this.frtxtPrinterWorkstationRuch.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledRuch
            // 
            this.frbitPrintWorkstationEnabledRuch.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabledRuch.Name = "frbitPrintWorkstationEnabledRuch";
            this.frbitPrintWorkstationEnabledRuch.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledRuch.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledRuch.TabIndex = 6;
            this.frbitPrintWorkstationEnabledRuch.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledRuch_CheckedChanged);
            // 
            // frtxtPrinterRuch
            // 
            this.frtxtPrinterRuch.Enabled = false;
            this.frtxtPrinterRuch.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinterRuch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterRuch.Name = "frtxtPrinterRuch";
            this.frtxtPrinterRuch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterRuch.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterRuch.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterRuch.TabIndex = 5;
            this.frtxtPrinterRuch.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterRuch
            // 
            this.frintChoosePrinterRuch.EditValue = 0;
            this.frintChoosePrinterRuch.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinterRuch.Name = "frintChoosePrinterRuch";
            this.frintChoosePrinterRuch.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterRuch.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterRuch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterRuch.Properties.Columns = 1;
            this.frintChoosePrinterRuch.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterRuch.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterRuch.TabIndex = 4;
            this.frintChoosePrinterRuch.EditValueChanged += new System.EventHandler(this.frintChoosePrinterRuch_EditValueChanged);
            // 
            // tabCzechlogistik
            // 
            this.tabCzechlogistik.Controls.Add(this.gpcPringCZLSetting);
            this.tabCzechlogistik.Name = "tabCzechlogistik";
            this.tabCzechlogistik.Size = new System.Drawing.Size(487, 192);
            this.tabCzechlogistik.Text = "Paxy";
            // 
            // gpcPringCZLSetting
            // 
            this.gpcPringCZLSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcPringCZLSetting.Controls.Add(this.frtxtCZLWorkstationPrinterName);
            this.gpcPringCZLSetting.Controls.Add(this.frbitCZLDifferentPrinterOnActualPC);
            this.gpcPringCZLSetting.Controls.Add(this.frtxtCZLPrinterName);
            this.gpcPringCZLSetting.Controls.Add(this.frintCZLPrintType);
            this.gpcPringCZLSetting.Location = new System.Drawing.Point(4, 3);
            this.gpcPringCZLSetting.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcPringCZLSetting.Name = "gpcPringCZLSetting";
            this.gpcPringCZLSetting.Size = new System.Drawing.Size(479, 120);
            this.gpcPringCZLSetting.TabIndex = 8;
            this.gpcPringCZLSetting.Text = "Drukarka etykiet";
            // 
            // frtxtCZLWorkstationPrinterName
            // 
            this.frtxtCZLWorkstationPrinterName.Enabled = false;
            this.frtxtCZLWorkstationPrinterName.Location = new System.Drawing.Point(190, 90);
            this.frtxtCZLWorkstationPrinterName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtCZLWorkstationPrinterName.Name = "frtxtCZLWorkstationPrinterName";
            this.frtxtCZLWorkstationPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtCZLWorkstationPrinterName.Properties.NullText = "Wybierz drukarkę";
            this.frtxtCZLWorkstationPrinterName.Size = new System.Drawing.Size(221, 20);
            this.frtxtCZLWorkstationPrinterName.TabIndex = 7;
            this.frtxtCZLWorkstationPrinterName.ToolTip = "Drukarka";
            // 
            // frbitCZLDifferentPrinterOnActualPC
            // 
            this.frbitCZLDifferentPrinterOnActualPC.Location = new System.Drawing.Point(17, 91);
            this.frbitCZLDifferentPrinterOnActualPC.Name = "frbitCZLDifferentPrinterOnActualPC";
            this.frbitCZLDifferentPrinterOnActualPC.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitCZLDifferentPrinterOnActualPC.Size = new System.Drawing.Size(168, 20);
            this.frbitCZLDifferentPrinterOnActualPC.TabIndex = 6;
            this.frbitCZLDifferentPrinterOnActualPC.CheckedChanged += new System.EventHandler(this.frbitCZLDifferentPrinterOnActualPC_CheckedChanged);
            // 
            // frtxtCZLPrinterName
            // 
            this.frtxtCZLPrinterName.Enabled = false;
            this.frtxtCZLPrinterName.Location = new System.Drawing.Point(143, 60);
            this.frtxtCZLPrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtCZLPrinterName.Name = "frtxtCZLPrinterName";
            this.frtxtCZLPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtCZLPrinterName.Properties.NullText = "Wybierz drukarkę";
            this.frtxtCZLPrinterName.Size = new System.Drawing.Size(221, 20);
            this.frtxtCZLPrinterName.TabIndex = 5;
            this.frtxtCZLPrinterName.ToolTip = "Drukarka";
            // 
            // frintCZLPrintType
            // 
            this.frintCZLPrintType.EditValue = 0;
            this.frintCZLPrintType.Location = new System.Drawing.Point(14, 20);
            this.frintCZLPrintType.Name = "frintCZLPrintType";
            this.frintCZLPrintType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintCZLPrintType.Properties.Appearance.Options.UseBackColor = true;
            this.frintCZLPrintType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintCZLPrintType.Properties.Columns = 1;
            this.frintCZLPrintType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintCZLPrintType.Size = new System.Drawing.Size(347, 70);
            this.frintCZLPrintType.TabIndex = 4;
            this.frintCZLPrintType.EditValueChanged += new System.EventHandler(this.frintCZLPrintType_EditValueChanged_1);
            // 
            // tabAllegroOne
            // 
            this.tabAllegroOne.Controls.Add(this.gpcPrintAllegroOneSettings);
            this.tabAllegroOne.Name = "tabAllegroOne";
            this.tabAllegroOne.Size = new System.Drawing.Size(487, 192);
            this.tabAllegroOne.Text = "Wysyłam z Allegro";
            // 
            // gpcPrintAllegroOneSettings
            // 
            this.gpcPrintAllegroOneSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcPrintAllegroOneSettings.Controls.Add(this.frtxtAllegroOneWorkstationPrinterName);
            this.gpcPrintAllegroOneSettings.Controls.Add(this.frbitAllegroONeDifferentPrinterOnActualPC);
            this.gpcPrintAllegroOneSettings.Controls.Add(this.frtxtAllegroOnePrinterName);
            this.gpcPrintAllegroOneSettings.Controls.Add(this.frintAllegroOnePrintType);
            this.gpcPrintAllegroOneSettings.Location = new System.Drawing.Point(4, 3);
            this.gpcPrintAllegroOneSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcPrintAllegroOneSettings.Name = "gpcPrintAllegroOneSettings";
            this.gpcPrintAllegroOneSettings.Size = new System.Drawing.Size(479, 120);
            this.gpcPrintAllegroOneSettings.TabIndex = 8;
            this.gpcPrintAllegroOneSettings.Text = "Drukarka etykiet";
            // 
            // frtxtAllegroOneWorkstationPrinterName
            // 
            this.frtxtAllegroOneWorkstationPrinterName.Enabled = false;
            this.frtxtAllegroOneWorkstationPrinterName.Location = new System.Drawing.Point(190, 90);
            this.frtxtAllegroOneWorkstationPrinterName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroOneWorkstationPrinterName.Name = "frtxtAllegroOneWorkstationPrinterName";
            this.frtxtAllegroOneWorkstationPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtAllegroOneWorkstationPrinterName.Properties.NullText = "Wybierz drukarkę";
            this.frtxtAllegroOneWorkstationPrinterName.Size = new System.Drawing.Size(221, 20);
            this.frtxtAllegroOneWorkstationPrinterName.TabIndex = 7;
            this.frtxtAllegroOneWorkstationPrinterName.ToolTip = "Drukarka";
            // 
            // frbitAllegroONeDifferentPrinterOnActualPC
            // 
            this.frbitAllegroONeDifferentPrinterOnActualPC.Location = new System.Drawing.Point(17, 91);
            this.frbitAllegroONeDifferentPrinterOnActualPC.Name = "frbitAllegroONeDifferentPrinterOnActualPC";
            this.frbitAllegroONeDifferentPrinterOnActualPC.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitAllegroONeDifferentPrinterOnActualPC.Size = new System.Drawing.Size(168, 20);
            this.frbitAllegroONeDifferentPrinterOnActualPC.TabIndex = 6;
            this.frbitAllegroONeDifferentPrinterOnActualPC.CheckedChanged += new System.EventHandler(this.frbitAllegroOneDifferentPrinterOnActualPC_CheckedChanged);
            // 
            // frtxtAllegroOnePrinterName
            // 
            this.frtxtAllegroOnePrinterName.Enabled = false;
            this.frtxtAllegroOnePrinterName.Location = new System.Drawing.Point(143, 60);
            this.frtxtAllegroOnePrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtAllegroOnePrinterName.Name = "frtxtAllegroOnePrinterName";
            this.frtxtAllegroOnePrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtAllegroOnePrinterName.Properties.NullText = "Wybierz drukarkę";
            this.frtxtAllegroOnePrinterName.Size = new System.Drawing.Size(221, 20);
            this.frtxtAllegroOnePrinterName.TabIndex = 5;
            this.frtxtAllegroOnePrinterName.ToolTip = "Drukarka";
            // 
            // frintAllegroOnePrintType
            // 
            this.frintAllegroOnePrintType.EditValue = 0;
            this.frintAllegroOnePrintType.Location = new System.Drawing.Point(14, 20);
            this.frintAllegroOnePrintType.Name = "frintAllegroOnePrintType";
            this.frintAllegroOnePrintType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintAllegroOnePrintType.Properties.Appearance.Options.UseBackColor = true;
            this.frintAllegroOnePrintType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintAllegroOnePrintType.Properties.Columns = 1;
            this.frintAllegroOnePrintType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintAllegroOnePrintType.Size = new System.Drawing.Size(347, 70);
            this.frintAllegroOnePrintType.TabIndex = 4;
            this.frintAllegroOnePrintType.EditValueChanged += new System.EventHandler(this.frintAllegroOnePrintType_EditValueChanged);
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.vruDefaultDocumentPrinter);
            this.tabPrint.Controls.Add(this.gpcPrintParameters);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Size = new System.Drawing.Size(487, 192);
            this.tabPrint.Text = "Wydruk";
            // 
            // vruDefaultDocumentPrinter
            // 
            this.vruDefaultDocumentPrinter.AutoSize = true;
            this.vruDefaultDocumentPrinter.ChoosePrinter = 0;
            this.vruDefaultDocumentPrinter.ChoosePrinterProperty = "pa_ChooseDefaultDocumentPrinter";
            this.vruDefaultDocumentPrinter.Location = new System.Drawing.Point(4, 3);
            this.vruDefaultDocumentPrinter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.vruDefaultDocumentPrinter.Name = "vruDefaultDocumentPrinter";
            this.vruDefaultDocumentPrinter.Printer = "Wybierz drukarkę";
            this.vruDefaultDocumentPrinter.PrinterProperty = "pa_DefaultDocumentPrinter";
            this.vruDefaultDocumentPrinter.PrinterWorkstation = "Wybierz drukarkę";
            this.vruDefaultDocumentPrinter.PrinterWorkstationEnable = false;
            this.vruDefaultDocumentPrinter.PrinterWorkstationEnableProperty = "pa_DocumentDefaultPrinterWorkstationEnable";
            this.vruDefaultDocumentPrinter.PrinterWorkstationProperty = "pa_DocumentDefaultPrinterWorkstation";
            this.vruDefaultDocumentPrinter.Size = new System.Drawing.Size(479, 120);
            this.vruDefaultDocumentPrinter.TabIndex = 3;
            // 
            // gpcPrintParameters
            // 
            this.gpcPrintParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcPrintParameters.Controls.Add(this.cl_InfoIcon2);
            this.gpcPrintParameters.Controls.Add(this.frbitPrintPdfAsImage);
            this.gpcPrintParameters.Location = new System.Drawing.Point(4, 128);
            this.gpcPrintParameters.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcPrintParameters.Name = "gpcPrintParameters";
            this.gpcPrintParameters.Size = new System.Drawing.Size(479, 60);
            this.gpcPrintParameters.TabIndex = 2;
            this.gpcPrintParameters.Text = "Wydruk etykiet w formacie PDF";
            // 
            // cl_InfoIcon2
            // 
            this.cl_InfoIcon2.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon2.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon2.InfoText = "Po włączeniu parametru etykiety w formacie PDF są do drukarki przysłane w formie g" +
    "raficznej. \r\nParametr należy włączyć w przypadku, gdy etykiety pobierane w formac" +
    "ie PDF nie drukują się.";
            this.cl_InfoIcon2.InfoTitle = "";
            this.cl_InfoIcon2.Location = new System.Drawing.Point(135, 33);
            this.cl_InfoIcon2.Margin = new System.Windows.Forms.Padding(4);
            this.cl_InfoIcon2.Name = "cl_InfoIcon2";
            this.cl_InfoIcon2.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon2.TabIndex = 1;
            this.cl_InfoIcon2.TabStop = false;
            // 
            // frbitPrintPdfAsImage
            // 
            this.frbitPrintPdfAsImage.Location = new System.Drawing.Point(17, 31);
            this.frbitPrintPdfAsImage.Name = "frbitPrintPdfAsImage";
            this.frbitPrintPdfAsImage.Properties.Caption = "Drukuj jako grafikę";
            this.frbitPrintPdfAsImage.Size = new System.Drawing.Size(111, 20);
            this.frbitPrintPdfAsImage.TabIndex = 0;
            // 
            // Frm_PrintAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 265);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_PrintAdministration";
            this.Text = "Ustawienia wydruków";
            this.Load += new System.EventHandler(this.Frm_Administration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabDHL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsDHL)).EndInit();
            this.tbcPrinterSettingsDHL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationDHL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledDHL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterDHL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterDHL.Properties)).EndInit();
            this.tabPPL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsPPL)).EndInit();
            this.tbcPrinterSettingsPPL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationPPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledPPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterPPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterPPL.Properties)).EndInit();
            this.tabUPS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsUPS)).EndInit();
            this.tbcPrinterSettingsUPS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationUPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledUPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterUPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterUPS.Properties)).EndInit();
            this.tabGLS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsGLS)).EndInit();
            this.tbcPrinterSettingsGLS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationGLS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledGLS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterGLS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterGLS.Properties)).EndInit();
            this.tabFedEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsFedEx)).EndInit();
            this.tbcPrinterSettingsFedEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationFedEx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledFedEx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterFedEx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterFedEx.Properties)).EndInit();
            this.tabInPost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsInPost)).EndInit();
            this.tbcPrinterSettingsInPost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationInPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledInPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterInPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterInPost.Properties)).EndInit();
            this.tabDPD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsDPD)).EndInit();
            this.tbcPrinterSettingsDPD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterDPD.Properties)).EndInit();
            this.tabPEKAES.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsPEKAES)).EndInit();
            this.tbcPrinterSettingsPEKAES.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationPEKAES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledPEKAES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterPEKAES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterPEKAES.Properties)).EndInit();
            this.tabRuch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsRuch)).EndInit();
            this.tbcPrinterSettingsRuch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationRuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledRuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterRuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterRuch.Properties)).EndInit();
            this.tabCzechlogistik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPringCZLSetting)).EndInit();
            this.gpcPringCZLSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCZLWorkstationPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCZLDifferentPrinterOnActualPC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCZLPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCZLPrintType.Properties)).EndInit();
            this.tabAllegroOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPrintAllegroOneSettings)).EndInit();
            this.gpcPrintAllegroOneSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroOneWorkstationPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAllegroONeDifferentPrinterOnActualPC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroOnePrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintAllegroOnePrintType.Properties)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPrintParameters)).EndInit();
            this.gpcPrintParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintPdfAsImage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
