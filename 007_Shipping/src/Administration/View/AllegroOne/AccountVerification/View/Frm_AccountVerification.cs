/*
 * Modal dialog that shows the account verification URI as a clickable label. The constructor only
 * stores the URI; OnLoad copies it into the label, and the click handler in the companion partial
 * file starts the label's text. The cancel button is hidden, the control box is removed and
 * CancelButton is cleared. That leaves the relabelled save button, which is also the accept
 * button, as the way to close it.
 */
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Administration.View.AllegroOne.AccountVerification.Interface;
using Shipping.Administration.View.AllegroOne.AccountVerification.Presenter;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Shipping.Administration.View.AllegroOne.AccountVerification.View
{
    public partial class Frm_AccountVerification : Frm_BaseForm, I_AccountVerification
    {
        /// <summary>
        /// Held until load, because the label is written in OnLoad rather than in the constructor.
        /// </summary>
        private string vrcVerificationURI;

        #region Constructor & Clean-Up

        public Frm_AccountVerification(string vrpVerificationURL)
        {
            InitializeComponent();
            vrcVerificationURI = vrpVerificationURL;
        }

        #endregion Constructor Clean-Up

        #region Override methods

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_AccountVerification(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Set before base.OnLoad, so the link is in place before the base load runs.
            VerificationLink = vrcVerificationURI;
            base.OnLoad(e);
        }

        #endregion Override methods

        #region I_AccountVerification

        /// <summary>
        /// Backed by the label text, so reading it returns what is displayed, including the
        /// designer default before load.
        /// </summary>
        private string VerificationLink
        {
            get { return Convert.ToString(hlblVerificationLink.Text); }
            set { hlblVerificationLink.Text = value; }
        }

        /// <summary>
        /// Null if the base presenter is not a ClP_AccountVerification.
        /// </summary>
        private ClP_AccountVerification Presenter
        {
            get
            {
                return PresenterBase as ClP_AccountVerification;
            }
        }

        #endregion I_AccountVerification

        #region Clean-Up

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Clean-Up

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.hlblVerificationLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(217, 67);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSave.Text = "Zamknij";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(410, 64);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCancel.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.hlblVerificationLink);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(499, 55);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "groupControl1";
            // 
            // hlblVerificationLink
            // 
            this.hlblVerificationLink.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlblVerificationLink.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.hlblVerificationLink.Location = new System.Drawing.Point(12, 20);
            this.hlblVerificationLink.Name = "hlblVerificationLink";
            this.hlblVerificationLink.Size = new System.Drawing.Size(88, 13);
            this.hlblVerificationLink.TabIndex = 0;
            this.hlblVerificationLink.Text = "Link weryfikacyjny";
            this.hlblVerificationLink.Click += new System.EventHandler(this.hlblVerificationLink_Click);
            // 
            // Frm_AccountVerification
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(506, 99);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_AccountVerification";
            this.Text = "Link weryfikacyjny";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.HyperlinkLabelControl hlblVerificationLink;
    }
}
