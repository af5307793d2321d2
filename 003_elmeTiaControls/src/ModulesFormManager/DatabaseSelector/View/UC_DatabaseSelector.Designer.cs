namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.View
{
    partial class UC_DatabaseSelector
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.SlideFadeTransition slideFadeTransition1 = new DevExpress.Utils.Animation.SlideFadeTransition();
            this.containerPanel = new System.Windows.Forms.Panel();
            this.vruServerSelector = new elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.View.UC_ServerSelector();
            this.vruCompanySelector = new elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.View.UC_CompanySelector();
            this.transitionManager1 = new DevExpress.Utils.Animation.TransitionManager();
            this.containerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // containerPanel
            // 
            this.containerPanel.Controls.Add(this.vruServerSelector);
            this.containerPanel.Controls.Add(this.vruCompanySelector);
            this.containerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerPanel.Location = new System.Drawing.Point(0, 0);
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.Size = new System.Drawing.Size(410, 192);
            this.containerPanel.TabIndex = 2;
            // 
            // vruServerSelector
            // 
            this.vruServerSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruServerSelector.Location = new System.Drawing.Point(0, 0);
            this.vruServerSelector.Name = "vruServerSelector";
            this.vruServerSelector.Pass = "";
            this.vruServerSelector.Server = "";
            this.vruServerSelector.Size = new System.Drawing.Size(410, 192);
            this.vruServerSelector.TabIndex = 0;
            this.vruServerSelector.User = "";
            this.vruServerSelector.WindowsAuthorization = true;
            this.vruServerSelector.ServerChoosed += new System.EventHandler(this.vruServerSelector_ServerChoosedClick);
            this.vruServerSelector.ButtonExitAppClick += new System.EventHandler(this.ButtonExitAppClick);
            // 
            // vruCompanySelector
            // 
            this.vruCompanySelector.DataSource = null;
            this.vruCompanySelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruCompanySelector.Location = new System.Drawing.Point(0, 0);
            this.vruCompanySelector.Name = "vruCompanySelector";
            this.vruCompanySelector.Size = new System.Drawing.Size(410, 192);
            this.vruCompanySelector.TabIndex = 1;
            this.vruCompanySelector.Visible = false;
            this.vruCompanySelector.CompanyChoosedClick += new System.EventHandler(this.vruCompanySelector_CompanyChoosed);
            this.vruCompanySelector.ButtonBackClick += new System.EventHandler(this.vruCompanySelector_ButtonBackClick);
            this.vruCompanySelector.ButtonExitAppClick += new System.EventHandler(this.ButtonExitAppClick);
            // 
            // transitionManager1
            // 
            this.transitionManager1.FrameCount = 500;
            this.transitionManager1.FrameInterval = 6000;
            this.transitionManager1.ShowWaitingIndicator = false;
            transition1.Control = this.containerPanel;
            transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
            transition1.ShowWaitingIndicator = DevExpress.Utils.DefaultBoolean.False;
            slideFadeTransition1.Parameters.Background = System.Drawing.Color.Empty;
            slideFadeTransition1.Parameters.EffectOptions = DevExpress.Utils.Animation.PushEffectOptions.FromRight;
            transition1.TransitionType = slideFadeTransition1;
            this.transitionManager1.Transitions.Add(transition1);
            // 
            // UC_DatabaseSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.containerPanel);
            this.Name = "UC_DatabaseSelector";
            this.Size = new System.Drawing.Size(410, 192);
            this.containerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ServerSelector.View.UC_ServerSelector vruServerSelector;
        private CompanySelector.View.UC_CompanySelector vruCompanySelector;
        private DevExpress.Utils.Animation.TransitionManager transitionManager1;
        private System.Windows.Forms.Panel containerPanel;
    }
}
