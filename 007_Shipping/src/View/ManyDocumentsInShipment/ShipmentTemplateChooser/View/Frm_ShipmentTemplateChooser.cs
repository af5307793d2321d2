/*
 * A dialog that shows shipment templates in a UC_ShipmentTemplateList for the user to choose from.
 * The constructor passes the choose and multiselect flags to Frm_BaseList and hands the template
 * collection straight to the list control. The chosen row is then read back through
 * SelectedShipmentTemplate.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Shipping.Context;
using Shipping.Model;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Entity;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Interface;

namespace Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.View
{
    public class Frm_ShipmentTemplateChooser : Frm_BaseList
    {
        private IContainer components;

        public Frm_ShipmentTemplateChooser(ICollection<ClE_ShipmentTemplateData> vrpShipmentTemplateList, bool vrpChoose, bool vrpMultiselect)
            : base(new UC_ShipmentTemplateList(), vrpChoose, ShippingCommon.Cl_Common.Common, vrpMultiselect)
        {
            InitializeComponent();
            // The collection is bound directly, because the list's presenter loads no data of its
            // own.
            ViShipmentTemplateListew.DataSource = vrpShipmentTemplateList;
        }

        /// <summary>
        /// Returns null if vruList is not a UC_ShipmentTemplateList.
        /// </summary>
        private UC_ShipmentTemplateList ViShipmentTemplateListew
        {
            get
            {
                return vruList as UC_ShipmentTemplateList;
            }
        }

        public ClE_ShipmentTemplateData SelectedShipmentTemplate
        {
            get
            {
                // Returns null when nothing is selected or when the row is not a
                // ClE_ShipmentTemplateData.
                return SelectedObject as ClE_ShipmentTemplateData;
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
            // vruList
            // 
            this.vruList.FullGrid = true;
            // 
            // Frm_ShipmentTemplateChooser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(551, 522);
            this.MinimumSize = new Size(473, 468);
            this.Name = "Frm_ShipmentTemplateChooser";
            this.Text = "Wybór szablonu z dokumentu";
            ((ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
