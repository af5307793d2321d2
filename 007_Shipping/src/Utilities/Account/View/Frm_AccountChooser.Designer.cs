using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Shipping.Utilities.Account.View {
	partial class Frm_AccountChooser {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCourierAccounts = new System.Windows.Forms.BindingSource( this.components);
            ( (System.ComponentModel.ISupportInitialize)( this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.lookUpEdit2.Properties)).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsCourierAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(188, 86);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSave.Click += new System.EventHandler( this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(269, 86);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add( this.label2);
            this.groupControl1.Controls.Add( this.lookUpEdit2);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size( 340, 74);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Wybirz konto Poczty Polskiej";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 20, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 39, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Konto:";
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.Location = new System.Drawing.Point( 78, 37);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.lookUpEdit2.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Nazwa", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit2.Properties.DataSource = this.bsCourierAccounts;
            this.lookUpEdit2.Properties.DisplayMember = "Name";
            this.lookUpEdit2.Properties.NullText = "Wybierz konto";
            this.lookUpEdit2.Properties.ValueMember = "Id";
            this.lookUpEdit2.Size = new System.Drawing.Size( 233, 20);
            this.lookUpEdit2.TabIndex = 2;
            // 
            // bsCourierAccounts
            // 
            this.bsCourierAccounts.DataSource = typeof( Shipping.Utilities.Cl_DictionaryObject);
            // 
            // Frm_CountryChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 348, 121);
            this.Controls.Add( this.groupControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_CountryChooser";
            this.Text = "Wybierz konto";
            this.Controls.SetChildIndex( this.btnCancel, 0);
            this.Controls.SetChildIndex( this.btnSave, 0);
            this.Controls.SetChildIndex( this.groupControl1, 0);
            ( (System.ComponentModel.ISupportInitialize)( this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout( false);
            this.groupControl1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.lookUpEdit2.Properties)).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsCourierAccounts)).EndInit();
            this.ResumeLayout( false);

		}

		#endregion

		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.BindingSource bsCourierAccounts;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
	}
}
