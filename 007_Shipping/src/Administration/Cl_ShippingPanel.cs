/*
 * Panel that disables its child controls through a replaceable blocker when the tb_cur_Shipment
 * table is missing from the database. The check is skipped in the designer. Subclasses can supply
 * their own blocker or blocking rule.
 */
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Shipping.Administration {
	[ToolboxItem(true)]
	public class Cl_ShippingPanel : PanelControl {
		private System.ComponentModel.IContainer components;
		private I_ControlsBlocker vrcBlocker;

		public Cl_ShippingPanel() {
			InitializeComponent();
			// The virtual factory runs in the base constructor, so an override executes before any
			// derived constructor body.
			vrcBlocker = CreateControlsBlocker();
		}
		protected virtual I_ControlsBlocker CreateControlsBlocker() {
			return new Cl_ControlsBlocker();
		}
		protected virtual bool IsBlockingRequired() {
			return !new Cl_DatabaseManager().IsTableExists("tb_cur_Shipment");
		}
		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			// Checking here rather than in the constructor covers children added after
			// construction and a blocker swapped in through Blocker meanwhile.
			if (!Cl_Utilities.IsInDesignMode() && IsBlockingRequired()) {
				vrcBlocker.BlockControls(Controls);
			}
		}
		public I_ControlsBlocker Blocker {
			get { return vrcBlocker; }
			set { vrcBlocker = value; }
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
	}
}
