/*
 * Adds a licence group with a single button under the panel inherited from UC_ConnectBase. The
 * click hands the work to the ClP_ConnectUC presenter created in the constructor.
 * ChooseDatabaseVisible shows or hides groupControl1, which comes from the base class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.LicenseSelector.Presenter;

namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.View
{
    /// <summary>
    /// Administration panel: change the database (desktop only) or load a new licence file.
    /// </summary>
    public class UC_Connect : UC_ConnectBase
    {
        public UC_Connect()
        {
            InitializeComponent();
            // vrcPresenter is a base-class field. The click handler casts it back to
            // ClP_ConnectUC, so assigning any other presenter type here would make that cast
            // throw.
            vrcPresenter = new ClP_ConnectUC();
        }

        /// <summary>
        /// Shows or hides the database group.
        /// </summary>
        public bool ChooseDatabaseVisible
        {
            get { return groupControl1.Visible; }
            set { groupControl1.Visible = value; }
        }

        private void btnChangeLicense_Click(object sender, EventArgs e)
        {
            ((ClP_ConnectUC)vrcPresenter).ChangeLicense();
        }

        private GroupControl groupControl2;
        private SimpleButton btnChangeLicense;

        private void InitializeComponent()
        {
            this.groupControl2 = new GroupControl();
            this.btnChangeLicense = new SimpleButton();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl2.Controls.Add(this.btnChangeLicense);
            this.groupControl2.Location = new Point(4, 80);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(325, 70);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Licencja";
            // 
            // btnChangeLicense
            // 
            this.btnChangeLicense.Anchor = AnchorStyles.Top;
            this.btnChangeLicense.ImageOptions.Image = global::elmeTia.Controls.Properties.Resources.icon_zaladuj_licencje;
            this.btnChangeLicense.Location = new Point(87, 30);
            this.btnChangeLicense.Name = "btnChangeLicense";
            this.btnChangeLicense.Size = new Size(150, 30);
            this.btnChangeLicense.TabIndex = 1;
            this.btnChangeLicense.Text = "Zmień licencję";
            this.btnChangeLicense.Click += new EventHandler(this.btnChangeLicense_Click);
            // 
            // UC_Connect
            // 
            this.Controls.Add(this.groupControl2);
            this.Name = "UC_Connect";
            this.Size = new Size(333, 156);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
