/*
 * Ties a main view control's lifetime to its presenter and a marquee progress bar. The bar is
 * added to the control's parent and kept along the control's bottom edge as it resizes. Loading
 * starts once, on the first handle creation, and right clicks open the object or simple context
 * menu. When the handle is destroyed for good, the presenter and the bar are disposed. Events are
 * wired only outside design mode, so none of this runs in the designer.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.Utilities;
using elmeTia.Controls.ViewControl.Interface;
using DevExpress.XtraEditors;

#endregion Using Directives

namespace elmeTia.Controls.ViewControl.Utilities
{
    public class Cl_ViewControlManager
    {
        private I_MainViewControl vrcMainViewControl;
        /// <summary>
        /// Made visible by the presenter's IsEnabled while loading is in progress, and hidden again
        /// when it ends.
        /// </summary>
        private MarqueeProgressBarControl vrcProgressBar = new MarqueeProgressBarControl() {  };

        public Cl_ViewControlManager(I_MainViewControl vrpViewControl)
        {
            vrcMainViewControl = vrpViewControl;
            vrcProgressBar.Properties.MarqueeAnimationSpeed = 50;
            vrcProgressBar.Visible = false;
            if (!Cl_Utilities.IsInDesignMode())
            {
                vrcMainViewControl.SizeChanged += SizeChangedEvent;
                vrcMainViewControl.ParentChanged += this.ParentChangedEvent;
                vrcMainViewControl.HandleCreated += this.HandleCreatedEvent;
                vrcMainViewControl.MouseUp += this.MouseUpEvent;
                vrcMainViewControl.HandleDestroyed += HandleDestroyedEvent;
            }
        }

        private void SetProgressBarSize()
        {
            // The bar sits 3 pixels above the control's bottom edge, in the parent's coordinates.
            // For a control at (10, 20) that is 200 high with an 18-high bar, Y = 20 + 200 - 18 -
            // 3 = 199, and its width equals the control's.
            this.vrcProgressBar.Location = new Point(this.vrcMainViewControl.Location.X, this.vrcMainViewControl.Location.Y + this.vrcMainViewControl.Size.Height - this.vrcProgressBar.Height - 3);
            this.vrcProgressBar.Size = new Size(this.vrcMainViewControl.Size.Width, this.vrcProgressBar.Size.Height);
        }
        private void HandleDestroyedEvent(object sender, EventArgs e)
        {
            // A handle destroyed only to be recreated leaves the presenter and bar in use.
            var control = sender as Control;
            if (control != null && control.RecreatingHandle) return;
            // IsControlDisposed guards against disposing the presenter and bar twice when the
            // handle is destroyed more than once.
            if (!this.vrcMainViewControl.IsControlDisposed)
            {
                this.vrcMainViewControl.Presenter.Dispose();
                if (this.vrcProgressBar != null)
                {
                    vrcProgressBar.Dispose();
                }
                this.vrcMainViewControl.IsControlDisposed = true;            
            }
        }
        private void SizeChangedEvent(object sender, EventArgs e)
        {
            this.SetProgressBarSize();
        }

        private void ParentChangedEvent(object sender, EventArgs e)
        {            
            if (vrcMainViewControl.Parent!=null)
            {
                // The bar is a sibling in the parent so the control does not clip it; moving to a
                // new parent moves the bar there too.
                vrcMainViewControl.Parent.Controls.Add(vrcProgressBar);                
            }
        }

        private void HandleCreatedEvent(object sender, EventArgs e)
        {               
            // The flag makes a handle recreated later skip LoadData, so layouts load only once.
            if (!IsHandleCreated)
            {
                vrcProgressBar.BringToFront();
                if(!Cl_Utilities.IsInDesignMode()) vrcMainViewControl.Presenter.LoadData();
                IsHandleCreated = true;                
            }
        }

        private void MouseUpEvent(object sender, MouseEventArgs e)
        {
            if (Cl_Utilities.IsInDesignMode()) return;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The object menu takes precedence; the simple menu is tried only when the object
                // menu is not allowed at that point.
                if (vrcMainViewControl.AllowOpenObjectContextMenu(e.Location))
                {
                    var viewToProceed = vrcMainViewControl.CurrentView;
                    vrcMainViewControl.Presenter.ShowObjectContextMenu(viewToProceed);
                    return;
                }
                if (vrcMainViewControl.AllowOpenSimpleContextMenu(e.Location))
                {
                    var viewToProceed = vrcMainViewControl.CurrentView;
                    vrcMainViewControl.Presenter.ShowSimpleContextMenu(viewToProceed);                    
                }
            }
        }

        public MarqueeProgressBarControl ProgressBar { get { return this.vrcProgressBar; } }
        /// <summary>
        /// Set by HandleCreatedEvent after the first load has started.
        /// </summary>
        public bool IsHandleCreated { get; set; }
    }
}
