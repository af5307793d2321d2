/*
 * A dialog that lists documents so the user can pick the one whose realization date drives the
 * pickup date. It shows the documents passed to its constructor, returns the chosen row through
 * SelectedRealizationDate, and asks for confirmation before closing unless a choice was made.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Shipping.Context;
using Shipping.View.ManyDocumentsInShipment.RealizationDateChooser.Interface;
using elmeTia.Controls.BaseForms.View;
using System;

namespace Shipping.View.ManyDocumentsInShipment.RealizationDateChooser.View
{
    public class Frm_RealizationDateChooser : Frm_BaseList
    {
        /// <summary>
        /// Despite its name, this holds the document rows themselves and not their ids.
        /// </summary>
        private IEnumerable<ClE_DocumentData> vrcDocumentIdList;
        private IContainer components;
        /// <summary>
        /// Stays true until Save or a double-click; while it is true, closing asks the user first.
        /// </summary>
        private bool vrcShowAsk = true;
        public Frm_RealizationDateChooser(IEnumerable<ClE_DocumentData> vrpDocumentIdList, bool vrpChoose)
            : base(new UC_RealizationDateList(), vrpChoose, ShippingCommon.Cl_Common.Common, false)
        {
            InitializeComponent();
            vrcDocumentIdList = vrpDocumentIdList;
            vruList.GridView.DoubleClick += new EventHandler(Frm_RealizationDateChooser_DoubleClick);
        }

        protected override void LoadDataSources()
        {
            // The sequence is copied into a list before it is bound to the grid.
            ViewList.DataSource = vrcDocumentIdList.ToList();
        }

        protected override void Save()
        {
            base.Save();
            vrcShowAsk = false;
        }

        protected override bool OnClosing()
        {
            // Answering no returns false, which keeps the form open; answering yes, or having made
            // a choice, closes through the base class.
            if (vrcShowAsk && !ShippingCommon.Cl_Common.Messages.Question("Data odboru przesyłki nie zostanie obliczna. Czy na pewno anulować?"))
            {
                vrcShowAsk = true;
                return false;
            }
            else
            {
                return base.OnClosing();
            }
        }

        private void Frm_RealizationDateChooser_DoubleClick(object sender, EventArgs e)
        {
            // A double-click counts as a choice, so the cancel question is skipped.
            vrcShowAsk = false;
        }
        private UC_RealizationDateList ViewList
        {
            get
            {
                return vruList as UC_RealizationDateList;
            }
        }

        public ClE_DocumentData SelectedRealizationDate
        {
            get
            {
                // Returns null when nothing is selected or when the selected row is not a
                // ClE_DocumentData.
                return SelectedObject as ClE_DocumentData;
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

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Frm_RealizationDateChooser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(551, 522);
            this.Name = "Frm_RealizationDateChooser";
            this.Text = "Wybierz datę realizacji";
            ((ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
