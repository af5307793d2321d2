using elmeTia.Controls.Loader.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.Loader.View
{
	public class Frm_LoaderSmall : Frm_LoaderBase, I_LoaderView
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraWaitForm.ProgressPanel pnlProgressPanel;

		public Frm_LoaderSmall()
		{
			InitializeComponent();
		}

		#region I_LoaderView Members

		public void CreateProgress(int vrpMinimum, int vrpMaximum)
		{
		}

		public int Progress { get; set; }

		public string LoaderText
		{
			get
			{
				return pnlProgressPanel.Description;
			}
			set
			{
			   
				pnlProgressPanel.InvokeOnUiThreadIfRequired(() =>
				{
					pnlProgressPanel.Description = value;
				});
			   
			}
		}

		#endregion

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlProgressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // pnlProgressPanel
            // 
            this.pnlProgressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlProgressPanel.Appearance.Options.UseBackColor = true;
            this.pnlProgressPanel.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pnlProgressPanel.AppearanceCaption.Options.UseFont = true;
            this.pnlProgressPanel.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlProgressPanel.AppearanceDescription.Options.UseFont = true;
            this.pnlProgressPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlProgressPanel.Caption = "Proszę czekać";
            this.pnlProgressPanel.ImageHorzOffset = 15;
            this.pnlProgressPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlProgressPanel.Name = "pnlProgressPanel";
            this.pnlProgressPanel.Size = new System.Drawing.Size(200, 66);
            this.pnlProgressPanel.TabIndex = 1;
            // 
            // Frm_LoaderSmall
            // 
            this.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            this.Appearance.BorderColor = System.Drawing.Color.Red;
            this.Appearance.Options.UseBorderColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 66);
            this.Controls.Add(this.pnlProgressPanel);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "Frm_LoaderSmall";
            this.Text = "Frm_LoaderSmall";
            this.ResumeLayout(false);

		}

		#endregion

	}
}
