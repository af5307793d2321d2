/*
 * Serves as the base user control for touch tiles, turning raw mouse events into a pressed
 * animation and into separate TileClick and TileDoubleClick events. MouseDown and MouseUp go
 * through overridable hooks to the tile manager, which shrinks and restores the whole control. A
 * Click only starts a 200 ms timer, and TileClick is raised when the timer ticks unless a
 * DoubleClick came first. Derived tiles override the hooks to adjust child labels and fonts.
 */
using elmeTia.Controls.Touch.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace elmeTia.Controls.Touch.View
{
    public class Cl_TileComponentBase : UserControl
    {
        protected Cl_StyleFactory vrcFactory;
        /// <summary>
        /// Protected so derived tiles can swap the press behavior; the constructor fills it from
        /// Cl_TileManagerFactory.
        /// </summary>
        protected I_TileManager vrcTileManager;

        private readonly Timer vrcDoubleClickTimer;
        /// <summary>
        /// Set only while the DoubleClick handler runs and cleared at its end; the timer tick also
        /// clears it if it finds it set.
        /// </summary>
        private bool vrcIsDoubleClickRaised;
        /// <summary>
        /// Milliseconds that a single click waits for a possible double click before TileClick
        /// fires.
        /// </summary>
        private const int vrcWait = 200;
        private IContainer components = null;

        [Category("Touch")]
        public event TileClickEventHandle TileClick;

        [Category("Touch")]
        public event TileDoubleClickEventHandler TileDoubleClick;

        public Cl_TileComponentBase()
        {
            this.InitializeComponent();
            this.vrcFactory = new Cl_StyleFactory();
            this.vrcTileManager = new Cl_TileManagerFactory().GetTileManager();

            this.vrcDoubleClickTimer = new Timer();
            this.vrcDoubleClickTimer.Interval = vrcWait;
            this.vrcDoubleClickTimer.Tick += new EventHandler(this.vrcDoubleClickTimer_Tick);
            // The timer is not added to components, so it is disposed from the Disposed event
            // rather than through Dispose(bool).
            this.Disposed += (Cl_TileComponentBase_Disposed);  
        }

        /// <summary>
        /// Raises TileClick at once with this tile as sender; derived tiles call it from child
        /// controls, which skips the double-click timer.
        /// </summary>
        public virtual void OnTileClick(EventArgs e)
        {
            TileClickEventHandle handler = this.TileClick;
            if (handler != null)
                handler(this, e);
        }

        private void Cl_TileComponentBase_Click(object sender, EventArgs e)
        {
            // Starting the timer delays TileClick: a click at t=0 raises it at about t=200 ms
            // unless a DoubleClick stops the timer before then.
            this.vrcDoubleClickTimer.Start();
        }

        private void Cl_TileComponentBase_Disposed(object sender, EventArgs e)
        {
            if (this.vrcDoubleClickTimer != null)
                this.vrcDoubleClickTimer.Dispose();
        }

        private void Cl_TileComponentBase_DoubleClick(object sender, EventArgs e)
        {
            this.vrcIsDoubleClickRaised = true;
            this.vrcDoubleClickTimer.Stop();
            // Stopping the timer before raising the event keeps the pending single click from also
            // raising TileClick.
            OnTileDoubleClick(this, new EventArgs());
            this.vrcIsDoubleClickRaised = false;
        }

        private void Cl_TileComponentBase_MouseDown(object sender, MouseEventArgs e)
        {
            OnTileMouseDown(sender, e);
        }

        private void Cl_TileComponentBase_MouseUp(object sender, MouseEventArgs e)
        {
            OnTileMouseUp(sender, e);
        }

        private void vrcDoubleClickTimer_Tick(object sender, EventArgs e)
        {
            this.vrcDoubleClickTimer.Stop();
            if (!this.vrcIsDoubleClickRaised)
                this.OnTileClick(new EventArgs());
            else
                this.vrcIsDoubleClickRaised = false;
        }

        protected virtual void OnTileDoubleClick(Cl_TileComponentBase sender, EventArgs e)
        {
            TileDoubleClickEventHandler handler = this.TileDoubleClick;
            if (handler != null)
                handler(sender, e);
        }

        protected virtual void OnTileMouseDown(object sender, MouseEventArgs e)
        {
            // Passes the tile itself, not sender, so a press on a child control still shrinks the
            // whole tile.
            this.vrcTileManager.TileActionOnMouseDown(this);
        }

        protected virtual void OnTileMouseUp(object sender, MouseEventArgs e)
        {
            this.vrcTileManager.TileActionOnMouseUp(this);
        }

        protected virtual void IncreseFontSize(Control vrpControl, float vrpFactor = 0.4f)
        {
            this.ChangeFontSize(vrpControl, vrpFactor);
        }

        protected virtual void DecreseFontSize(Control vrpControl, float vrpFactor = -0.4f)
        {
            this.ChangeFontSize(vrpControl, vrpFactor);
        }

        /// <summary>
        /// Builds a new font with the same name and the size plus the factor, always in Regular
        /// style; for example 15 becomes 14.6 on decrease and 15 again on increase, so increase and
        /// decrease calls must come in pairs like the tile manager's.
        /// </summary>
        protected virtual void ChangeFontSize(Control vrpControl, float vrpFactor)
        {
            var fontsize = vrpControl.Font.Size;

            var font = new Font(vrpControl.Font.Name, fontsize + vrpFactor, FontStyle.Regular);

            vrpControl.Font = font;
        }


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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Cl_TileComponentBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "Cl_TileComponentBase";
            this.Size = new System.Drawing.Size(180, 90);
            this.Click += new System.EventHandler(this.Cl_TileComponentBase_Click);
            this.DoubleClick += new System.EventHandler(this.Cl_TileComponentBase_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cl_TileComponentBase_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cl_TileComponentBase_MouseUp);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
