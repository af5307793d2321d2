using elmeTia.Controls.Image.ImageControl.Interface;
using elmeTia.Controls.Image.ImageControl.Presenter;
using System;
using System.ComponentModel;


namespace elmeTia.Controls.Image.ImageControl.View
{
    /// <summary>
    /// Kontrolka image edit
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_PictureEnlargeEdit : DevExpress.XtraEditors.PictureEdit, I_PictureEnlargeEdit
    {
        /// <summary>
        /// Pole przechowujące prezentera
        /// </summary>
        protected ClP_PictureEnlargeEdit vrcPresenter;

        /// <summary>
        /// Konstruktor ...
        /// </summary>
        public Cl_PictureEnlargeEdit()
        {
            // Creates the components container so that Dispose has something to release.
            this.InitializeComponent();


            // The hand cursor signals that clicking opens the image enlarged.
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            // Zoom scales the image to fit the control and keeps its aspect ratio.
            this.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // Turns off the editor's context menu.
            this.Properties.ShowMenu = false;

            // Created last, after the display settings are applied. OnClick relies on this field
            // being set.
            this.vrcPresenter = new ClP_PictureEnlargeEdit(this);
        }

        /// <summary>
        /// Metoda obsługująca zdarzenie kliknięcia myszy w kontrolkę formsów
        /// </summary>
        /// <param name="e">Event args</param>
        protected override void OnClick(EventArgs e)
        {
            // The base call raises the Click event first. Handlers attached to Click run before
            // the modal dialog opens.
            base.OnClick(e);

            this.vrcPresenter.PictureClicked();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Metoda resetująca zasoby kontrolki
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zwolnione; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
