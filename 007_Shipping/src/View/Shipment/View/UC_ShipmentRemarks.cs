/*
 * A user control holding a single memo box of shipment notes, exposed as I_ShipmentRemarks and as
 * I_Content. A caller first selects the courier with SetCurrentCourier. SetContent then appends
 * content text to the notes, separated by commas, but only for DPD and only when that text is not
 * already present.
 */
using System;
using System.Windows.Forms;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.View.Interface;
using Shipping.View.Shipment.Interface;
using Shipping.View.Shipment.Presenter;
using ECourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType;

namespace Shipping.View.Shipment.View
{
    public class UC_ShipmentRemarks : elmeTia.Controls.BaseForms.View.UC_Base, I_ShipmentRemarks, I_Content
    {
        #region Class logic

        ClP_ShipmentRemarks vrcPresenter;
        /// <summary>
        /// Stays at the enum's default value until SetCurrentCourier runs; SetContent reads it on
        /// every call.
        /// </summary>
        ECourierType vrcCourier;

        public UC_ShipmentRemarks()
        {
            InitializeComponent();

            vrcPresenter = new ClP_ShipmentRemarks(this);
        }

        public void SetCurrentCourier(ECourierType vrpCourier)
        {
            vrcCourier = vrpCourier;
        }

        #endregion

        #region I_ShipmentRemarks Members

        public string Notes
        {
            get { return frtxtNotes.Text; }
            set { frtxtNotes.Text = value; }
        }

        #endregion
        #region I_Content Members

        public void SetContent(string vrpContent)
        {
            // Only DPD takes the content.
            if (vrcCourier == ECourierType.DPD)
            {
                // This is a substring check, so text already present anywhere in the notes, even
                // inside a longer word, is not added again. Example: notes "books, toys" with
                // content "toys" stay unchanged.
                if (!Notes.Contains(vrpContent))
                {
                    // Empty notes take the content as is, with no leading separator.
                    if (string.IsNullOrEmpty(Notes))
                    {
                        Notes = vrpContent;
                    }
                    else
                    {
                        // Example: notes "books" plus content "toys" become "books, toys".
                        Notes = Notes + ", " + vrpContent;
                    }
                }
            }
        }

        #endregion

        private void frtxtNotes_TextChanged(object sender, EventArgs e)
        {
            Shipping.Controls.ControlEditor.MemoEditEditor.Cl_MemoEditScrollBarShower vrlMemoShower = new Shipping.Controls.ControlEditor.MemoEditEditor.Cl_MemoEditScrollBarShower();
            vrlMemoShower.ShowMemoEditScrollBar(this.frtxtNotes);
        }

        /// <summary>
        /// Fixed caption, the same text as the group box title.
        /// </summary>
        public string TabName
        {
            get { return "Uwagi"; }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gpcNotes;
        private DevExpress.XtraEditors.MemoEdit frtxtNotes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gpcNotes = new DevExpress.XtraEditors.GroupControl();
            this.frtxtNotes = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcNotes)).BeginInit();
            this.gpcNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNotes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcNotes
            // 
            this.gpcNotes.Controls.Add(this.frtxtNotes);
            this.gpcNotes.Dock = DockStyle.Top;
            this.gpcNotes.Location = new System.Drawing.Point(0, 0);
            this.gpcNotes.Margin = new Padding(0);
            this.gpcNotes.Name = "gpcNotes";
            this.gpcNotes.Size = new System.Drawing.Size(817, 165);
            this.gpcNotes.TabIndex = 1;
            this.gpcNotes.Text = "Uwagi";
            // 
            // frtxtNotes
            // 
            this.frtxtNotes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.frtxtNotes.Location = new System.Drawing.Point(5, 26);
            this.frtxtNotes.Name = "frtxtNotes";
            this.frtxtNotes.Properties.MaxLength = 255;
            this.frtxtNotes.Properties.ScrollBars = ScrollBars.None;
            this.frtxtNotes.Size = new System.Drawing.Size(807, 134);
            this.frtxtNotes.TabIndex = 0;
            // 
            // UC_ShipmentRemarks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gpcNotes);
            this.Name = "UC_ShipmentRemarks";
            this.Size = new System.Drawing.Size(817, 165);
            ((System.ComponentModel.ISupportInitialize)(this.gpcNotes)).EndInit();
            this.gpcNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNotes.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
