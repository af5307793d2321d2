/*
 * Shows a group caption in a label kept at the center of the tile. Mouse events on the label go to
 * the same hooks as the tile's own, so pressing either one shrinks the tile, makes the caption
 * font 0.4 smaller and centers the label again, and releasing reverses this. Each change of
 * caption, font or size runs SetLabelLocation again so the label stays centered. Clicks on the
 * label raise TileClick at once instead of going through the base class's double-click timer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace elmeTia.Controls.Touch.View
{
    [ToolboxItem(true)]
    public class Cl_TileGroup : Cl_TileComponentBase
    {
        private IContainer components = null;
        protected LabelControl lblGroupName;

        public Cl_TileGroup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Has the same effect as setting GroupName.
        /// </summary>
        public void SetTileGroupCaption(string vrpGroupCaption)
        {
            this.lblGroupName.Text = vrpGroupCaption;
            SetLabelLocation(lblGroupName);
        }

        /// <summary>
        /// Only X is centered and Y is kept; for example a label 114 wide in a tile 180 wide moves
        /// to X = 90 - 57 = 33.
        /// </summary>
        protected void CenterHorizontalLocation(LabelControl vrpControl)
        {
            if (vrpControl != null)
            {
                int pcttextWidth = vrpControl.Width / 2;

                vrpControl.Location = new Point(this.Width / 2 - pcttextWidth,
                                              vrpControl.Location.Y);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // This can run while the base constructor sets the first size, before lblGroupName
            // exists; the null check in SetLabelLocation covers that case.
            SetLabelLocation(lblGroupName);
        }

        protected override void OnTileMouseDown(object sender, MouseEventArgs e)
        {
            // The base call shrinks the tile first, so the label is centered against the new,
            // smaller size.
            base.OnTileMouseDown(sender, e);
            
            this.DecreseFontSize(lblGroupName);

            SetLabelLocation(this.lblGroupName);
        }

        protected override void OnTileMouseUp(object sender, MouseEventArgs e)
        {
            base.OnTileMouseUp(sender, e);
            
            this.IncreseFontSize(lblGroupName);

            SetLabelLocation(this.lblGroupName);
        }

        /// <summary>
        /// Centers the label on both axes using integer halves: a 180x90 tile and a 114x25 label
        /// give (90 - 57, 45 - 12) = (33, 33).
        /// </summary>
        protected virtual void SetLabelLocation(LabelControl vrpControl)
        {
            if (vrpControl != null)
            {
                int pctTextWidth = vrpControl.Width / 2;
                int pctTextHeight = vrpControl.Height / 2;

                vrpControl.Location = new Point(this.Width / 2 - pctTextWidth, this.Height /
                    2 - pctTextHeight);
            }
        }

        [Browsable(true), DefaultValue(false), Category("Touch")]
        public virtual string GroupName
        {
            get { return this.lblGroupName.Text; }
            set
            {
                this.lblGroupName.Text = value;
                SetLabelLocation(lblGroupName);
            }
        }

        [Browsable(true), DefaultValue(false), Category("Touch")]
        public virtual Font GroupNameFont
        {
            get { return this.lblGroupName.Font; }
            set
            {
                this.lblGroupName.Font = value;
                SetLabelLocation(lblGroupName);
            }
        }

        [Browsable(true),
               Category("Touch"),
               DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual LabelControl LabelText
        {
            get { return lblGroupName; }
            set { lblGroupName = value; }
        }

        /// <summary>
        /// Raises TileClick at once with the tile as sender, without the base class's 200 ms wait.
        /// </summary>
        private void lblGroupName_Click(object sender, EventArgs e)
        {
            this.OnTileClick(e);
        }

        private void lblGroupName_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnTileMouseDown(sender, e);
        }

        private void lblGroupName_MouseUp(object sender, MouseEventArgs e)
        {
            this.OnTileMouseUp(sender, e);
        }

        #region Component Designer generated code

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


        private void InitializeComponent()
        {
            this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblGroupName
            // 
            this.lblGroupName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupName.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.lblGroupName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(144)))), ((int)(((byte)(255)))));
            this.lblGroupName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblGroupName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblGroupName.Location = new System.Drawing.Point(30, 32);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(114, 25);
            this.lblGroupName.TabIndex = 0;
            this.lblGroupName.Text = "Nazwa grupy";
            this.lblGroupName.Click += new System.EventHandler(this.lblGroupName_Click);
            this.lblGroupName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblGroupName_MouseDown);
            this.lblGroupName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblGroupName_MouseUp);
            // 
            // Cl_TileGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lblGroupName);
            this.DoubleBuffered = true;
            this.Name = "Cl_TileGroup";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
