using System;
using DevExpress.XtraEditors;
using elmeTia.Controls.Loader.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.Loader.View
{
	public class Frm_Loader : Frm_LoaderBase, I_LoaderView, I_Interrupter
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.GroupControl gpcLoadingBar;
		private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBar;
		private DevExpress.XtraEditors.ProgressBarControl progressBar;
		protected DevExpress.XtraEditors.SimpleButton btnInterrupt;

		public Frm_Loader()
		{
			this.InitializeComponent();
		}


		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		#region I_LoaderView Members

		public void CreateProgress(int vrpMinimum, int vrpMaximum)
		{
			progressBar.InvokeOnUiThreadIfRequired(() =>
			{
				progressBar.Properties.Maximum = vrpMaximum;
				progressBar.Properties.Minimum = vrpMinimum;
			});

			marqueeProgressBar.InvokeOnUiThreadIfRequired(() =>
			{
				marqueeProgressBar.Visible = vrpMinimum == 0 && vrpMaximum == 0;
			});

		   
		}

		public int Progress
		{
			get
			{
				return progressBar.Position;
			}
			set
			{
			   progressBar.InvokeOnUiThreadIfRequired(() =>
			   {
					progressBar.Position = value;
			   });
			   
			}
		}

		public string LoaderText
		{
			get
			{
			   return gpcLoadingBar.Text;
			}
			set
			{
				gpcLoadingBar.InvokeOnUiThreadIfRequired(() =>
				{
					gpcLoadingBar.Text = value;
				});
				
			}
		}

		#endregion

		#region Implementation of I_Interrupter

		public System.Windows.Forms.Control Interrupter
		{
			get { return btnInterrupt; }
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
			this.gpcLoadingBar = new DevExpress.XtraEditors.GroupControl();
			this.btnInterrupt = new DevExpress.XtraEditors.SimpleButton();
			this.marqueeProgressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
			((System.ComponentModel.ISupportInitialize)(this.gpcLoadingBar)).BeginInit();
			this.gpcLoadingBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gpcLoadingBar
			// 
			this.gpcLoadingBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gpcLoadingBar.AppearanceCaption.Options.UseTextOptions = true;
			this.gpcLoadingBar.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gpcLoadingBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.gpcLoadingBar.Controls.Add(this.btnInterrupt);
			this.gpcLoadingBar.Controls.Add(this.marqueeProgressBar);
			this.gpcLoadingBar.Controls.Add(this.progressBar);
			this.gpcLoadingBar.Location = new System.Drawing.Point(0, 0);
			this.gpcLoadingBar.Margin = new System.Windows.Forms.Padding(0);
			this.gpcLoadingBar.Name = "gpcLoadingBar";
			this.gpcLoadingBar.Size = new System.Drawing.Size(350, 55);
			this.gpcLoadingBar.TabIndex = 0;
			this.gpcLoadingBar.Text = "groupControl1";
			// 
			// btnInterrupt
			// 
			this.btnInterrupt.Location = new System.Drawing.Point(121, 50);
			this.btnInterrupt.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.btnInterrupt.Name = "btnInterrupt";
			this.btnInterrupt.Size = new System.Drawing.Size(75, 23);
			this.btnInterrupt.TabIndex = 7;
			this.btnInterrupt.Text = "Przerwij";
			// 
			// marqueeProgressBar
			// 
			this.marqueeProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.marqueeProgressBar.EditValue = 0;
			this.marqueeProgressBar.Location = new System.Drawing.Point(5, 24);
			this.marqueeProgressBar.Name = "marqueeProgressBar";
			this.marqueeProgressBar.Properties.MarqueeAnimationSpeed = 50;
			this.marqueeProgressBar.Size = new System.Drawing.Size(340, 20);
			this.marqueeProgressBar.TabIndex = 5;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar.EditValue = "20";
			this.progressBar.Location = new System.Drawing.Point(5, 24);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(340, 20);
			this.progressBar.TabIndex = 6;
			// 
			// Frm_Loader
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(350, 55);
			this.Controls.Add(this.gpcLoadingBar);
			this.IconOptions.ShowIcon = false;
			this.Name = "Frm_Loader";
			this.Padding = new System.Windows.Forms.Padding(0);
			this.Text = "Frm_Loader";
			((System.ComponentModel.ISupportInitialize)(this.gpcLoadingBar)).EndInit();
			this.gpcLoadingBar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
