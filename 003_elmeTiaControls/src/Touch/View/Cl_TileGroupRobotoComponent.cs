/*
 * Fills the whole tile with a flat, borderless button that shows the group caption in white
 * capitals, with an optional icon before the text. The constructor tries a font from the font
 * loader and falls back to a generic sans-serif font if that throws ArgumentException. The button
 * is stretched to the tile when the handle is created, and on later resizes only in design mode.
 * Button mouse events feed the base press hooks with the tile as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities;
using System.ComponentModel;

namespace elmeTia.Controls.Touch.View
{
    using Image = System.Drawing.Image;

    public class Cl_TileGroupRobotoComponent : Cl_TileComponentBase
    {
        private string vrcGroupText;
        private IContainer components = null;
        private Button frtxtText;
        private readonly I_FontLoader vrcFontLoader = new Cl_RobotoBoldFontLoader();

        public Cl_TileGroupRobotoComponent()
        {
            this.InitializeComponent();
            this.frtxtText.ForeColor = Color.White;

            try
            {
                this.frtxtText.Font = new Font(vrcFontLoader.LoadFont(), 10F);
                // Touching the font inside the try makes an ArgumentException from the loaded font
                // land in the catch, which then applies the fallback font.
                this.frtxtText.Font.GetHeight();
            }
            catch (ArgumentException)
            {
                this.frtxtText.Font = new Font(new FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif), 10F);
            }

            this.BackColor = Color.FromArgb(52, 142, 255);
            this.Disposed += (Cl_TileGroupRobotoComponent_Disposed);
            // Only the field is set; the button keeps its designer text until GroupText is
            // assigned.
            this.vrcGroupText = "NAZWA GRUPY";
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Fills the tile from (0,0), so a click anywhere on the tile lands on the button.
            this.frtxtText.Size = new Size(this.Size.Width, this.Size.Height);
            this.frtxtText.Location = new Point(0, 0);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            // A handle destroyed only to be recreated leaves the font in use.
            if (!RecreatingHandle)
            {
                this.vrcFontLoader.Dispose();
            }
        }

        private void Cl_TileGroupRobotoComponent_Disposed(object sender, EventArgs e)
        {
        }

        [Browsable(true), Category("Touch"), DefaultValue("NAZWA GRUPY")]
        public string GroupText
        {
            get { return this.vrcGroupText; }
            set 
            { 
                this.vrcGroupText = value;
            
                // With an icon, a leading space separates image and text; for example "Sales"
                // becomes " SALES".
                if (this.Icon != null)
                {
                    this.frtxtText.Text = " " + this.vrcGroupText.ToUpper();
                }
                else
                {
                    this.frtxtText.Text =  this.vrcGroupText.ToUpper();
                }
            }
        }

        [Browsable(true), Category("Touch"), DefaultValue(null)]
        public Image Icon
        {
            get { return this.frtxtText.Image; }
            set 
            { 
                // The image is set before GroupText is applied again, so that setter sees a
                // non-null Icon and adds the space; clearing the icon leaves the current text as
                // it is.
                this.frtxtText.Image = value;
                if (value != null)
                    this.GroupText = vrcGroupText;    
            }
        }

        private void frtxtText_Click(object sender, EventArgs e)
        {
            this.OnTileClick(e);
        }

        private void frtxtText_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes the tile, not the button, as sender to the base hooks.
            this.OnTileMouseDown(this, e);
        }

        private void frtxtText_MouseUp(object sender, MouseEventArgs e)
        {
            this.OnTileMouseUp(this, e);
        }

        private void Cl_TileGroupRobotoComponent_SizeChanged(object sender, EventArgs e)
        {
            // At run time, later size changes do not refit the button; only OnHandleCreated does
            // that.
            if (this.DesignMode)
            {
                this.frtxtText.Size = new Size(this.Size.Width, this.Size.Height);
                this.frtxtText.Location = new Point(0, 0);
            }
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
            this.frtxtText = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // frtxtText
            // 
            this.frtxtText.AutoSize = true;
            this.frtxtText.BackColor = System.Drawing.Color.Transparent;
            this.frtxtText.FlatAppearance.BorderSize = 0;
            this.frtxtText.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.frtxtText.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.frtxtText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.frtxtText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.frtxtText.ForeColor = System.Drawing.Color.White;
            this.frtxtText.Location = new System.Drawing.Point(0, 0);
            this.frtxtText.Name = "frtxtText";
            this.frtxtText.Size = new System.Drawing.Size(146, 39);
            this.frtxtText.TabIndex = 0;
            this.frtxtText.Text = "ZALOGUJ";
            this.frtxtText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.frtxtText.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.frtxtText.UseCompatibleTextRendering = true;
            this.frtxtText.UseVisualStyleBackColor = false;
            this.frtxtText.Click += new System.EventHandler(this.frtxtText_Click);
            this.frtxtText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frtxtText_MouseDown);
            this.frtxtText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frtxtText_MouseUp);
            // 
            // Cl_TileGroupRobotoComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.frtxtText);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Name = "Cl_TileGroupRobotoComponent";
            this.Size = new System.Drawing.Size(146, 39);
            this.SizeChanged += new System.EventHandler(this.Cl_TileGroupRobotoComponent_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
