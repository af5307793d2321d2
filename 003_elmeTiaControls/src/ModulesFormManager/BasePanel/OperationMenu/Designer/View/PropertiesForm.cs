/*
 * Floating tool window that holds a MyPropertyGrid for the components selected on the design
 * surface. SetObjectToPropertyGrid takes null to clear the grid or an array for one or more
 * components. It then sites the grid through an IDEContainer over the surface's designer host, so
 * the grid can reach designer services and show the events tab. If there is no host, the grid's
 * site is removed.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer.View
{
    class PropertiesForm : Form
    {
        private MyDesignSurface designSurface;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public PropertiesForm(MyDesignSurface designSurface)
        {
            this.designSurface = designSurface;

            SuspendLayout();
            // The window is kept on top and left out of the taskbar so it stays visible beside the
            // designer window.
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new System.Drawing.Size(258, 700);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;

            this.pg = new MyPropertyGrid();
            
            this.pg.Parent = this;
            this.pg.Dock = DockStyle.Fill;
            ResumeLayout(false);
        }

        private MyPropertyGrid pg;
        internal void SetObjectToPropertyGrid(object[] c)
        {
            IDesignerHost host = (IDesignerHost)this.designSurface.GetService(typeof(IDesignerHost));

            // Null clears the single selected object, while an array is shown as a
            // multi-selection.
            if (c == null)
            {
                this.pg.SelectedObject = null;
            }
            else
            {
                this.pg.SelectedObjects = c;
            }

            if (host != null)
            {
                // A new container and site are created on every call, each wrapping the current
                // designer host.
                this.pg.Site = new IDEContainer(host).CreateSite(this.pg);
                // The events tab is added at document scope and then shown through ShowEvents.
                this.pg.PropertyTabs.AddTabType(typeof(System.Windows.Forms.Design.EventsTab), PropertyTabScope.Document);
                this.pg.ShowEvents(true);
                
            }
            else
            {
                this.pg.Site = null;
            }
        }
    }
}
