/*
 * A stand-alone Windows Forms designer window. It loads a design surface with a Form as root
 * component, docks the surface's view inside itself, and opens a PropertiesForm beside it.
 * Selection changes on the surface feed the properties window, so whatever is selected is shown in
 * the grid. The constructor's order matters: services are added to the surface before BeginLoad,
 * and the surface's View is read only after loading. A Button is placed on the root form at
 * start-up through the root designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer.View
{
    class MainForm : Form
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private PropertiesForm propertiesForm;
        private MyDesignSurface designSurface;

        public MainForm()
        {
            SuspendLayout();
            BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Windows Forms Designer";
            ResumeLayout(false);

            this.designSurface = new MyDesignSurface();
            this.propertiesForm = new PropertiesForm(this.designSurface);

            // The properties window starts at this window's right edge. For example, with Left at
            // 100 and Width at 516 it starts at 616, and it takes this window's height.
            this.propertiesForm.Left = this.Width + this.Left;
            this.propertiesForm.Height = this.Height;

            this.propertiesForm.Show();

            IServiceContainer serviceContainer = (IServiceContainer)
                                                 this.designSurface.GetService(typeof(IServiceContainer));

            // The binding service is added to the surface's own service container before loading,
            // so it is there once the property grid's events tab asks for it.
            serviceContainer.AddService(typeof(IEventBindingService),
                new EventBindingService(this.designSurface));

            ISelectionService selectionService = (ISelectionService)
                 this.designSurface.GetService(typeof(ISelectionService));

            // From here on, each selection change goes to OnSelectionChanged, which refreshes the
            // properties grid.
            selectionService.SelectionChanged +=
                new EventHandler(OnSelectionChanged);

            // Loading creates the root Form component. The surface's View is read only after this
            // call.
            this.designSurface.BeginLoad(typeof(System.Windows.Forms.Form));

            Control mainControl =
                this.designSurface.View as Control;

            mainControl.Parent = this;
            mainControl.Dock = DockStyle.Fill;

            IDesignerHost host = (IDesignerHost)this.designSurface.GetService(typeof(IDesignerHost));
            // The root component's designer is cast to IToolboxUser so that ToolPicked can create
            // a toolbox item on the root form.
            IToolboxUser user = (IToolboxUser)host.GetDesigner(host.RootComponent);

            // Add a Button to the main form.
            user.ToolPicked(new ToolboxItem(typeof(System.Windows.Forms.Button)));
        }

        private void OnSelectionChanged(Object sender, EventArgs e)
        {
            ISelectionService selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            
            IDesignerHost host = (IDesignerHost)this.designSurface.GetService(typeof(IDesignerHost));

            // An empty selection clears the grid by passing null instead of an empty array.
            if (selectionService.SelectionCount == 0)
            {
                this.propertiesForm.SetObjectToPropertyGrid(null);
            }
            else
            {
                // The array is sized from SelectionCount, and the selected components are then
                // copied into it from the start.
                object[] c = new object[selectionService.SelectionCount];

                selectionService.GetSelectedComponents().CopyTo(c, 0);
                this.propertiesForm.SetObjectToPropertyGrid(c);
            }
        }
    }
}
