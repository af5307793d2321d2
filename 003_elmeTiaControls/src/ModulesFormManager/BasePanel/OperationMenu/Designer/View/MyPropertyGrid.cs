using System.ComponentModel;
using System.Windows.Forms;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer.View
{
    /// <summary>
    /// PropertyGrid subclass that makes the protected ShowEventsButton callable from outside.
    /// </summary>
    class MyPropertyGrid : PropertyGrid
    {
        private System.ComponentModel.Container components;

        public MyPropertyGrid()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// True shows the Events tab button. Events are only listed when the grid is sited with
        /// event binding services.
        /// </summary>
        public void ShowEvents(bool show)
        {
            ShowEventsButton(show);
        }
    }
}
