/*
 * Dialog for editing document own-field dictionary values, built on the base list form around
 * UC_DocumentsOwnFields. Only the save and cancel buttons are shown. Saving commits every pending
 * change in the shared model instance and closes the dialog with OK. If the save fails, the dialog
 * shows the error and stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using Shipping.Context;
using Shipping.Model;
using ShippingCommon;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Shipping.View
{
    internal class Frm_DocumentOwnFields : Frm_BaseList
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The dictionary type is passed to the embedded list control, which decides which values
        /// are listed.
        /// </summary>
        public Frm_DocumentOwnFields(Utilities.E_AdministrationDictionaryType vrpAdministrationDictionaryType) 
            : base(new UC_DocumentsOwnFields(vrpAdministrationDictionaryType), false, false)
        {
            InitializeComponent();
            ChangeButtonsMode(E_ButtonsMode.OnlySaveAndCancel);
            btnSave.Text = "Zapisz";
        }

        public List<tb_dic_Value> DataSource
        {
            get
            {
                // Throws InvalidCastException if the list's binding source holds anything other
                // than a List of tb_dic_Value.
                return (List<tb_dic_Value>)vruList.MainBindingSource.DataSource;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the whole shared model, so changes pending from elsewhere are saved as
                // well. Setting DialogResult closes a modal form.
                Cl_Model.Instance.SaveChanges();
                DialogResult = DialogResult.OK;
            }
            catch(Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It turns on the full grid and hooks the save button's click to
        /// btnSave_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // vruList
            // 
            this.vruList.FullGrid = true;
            // 
            // btnSave
            // 
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Frm_DocumentOwnFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 522);
            this.Name = "Frm_DocumentOwnFields";
            this.Text = "Pola własne dokumentów";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
