using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.View
{
    partial class Frm_DeliveryPointChooser
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">ustawione na <c>true</c>, jeżeli zarządzany zasób powinien zostać zlikwidowany; w przeciwnym wypadku <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize) (this.groupControl)).BeginInit();
            ((Control) (this.groupControl)).SuspendLayout();
            SuspendLayout();
            // 
            // groupControl
            // 
            ((Control) (this.groupControl)).Size = new Size(459, 385);
            // 
            // uList
            // 
            ((Control) (this.vruList)).Size = new Size(455, 381);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = Color.White;
            this.btnSave.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            ((Control) (this.btnSave)).Location = new Point(294, 399);
            this.btnSave.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = Color.White;
            this.btnCancel.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            ((Control) (this.btnCancel)).Location = new Point(375, 399);
            this.btnCancel.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // Frm_DeliveryPointChooser
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(467, 431);
            IconOptions.ShowIcon = false;
            Name = "Frm_DeliveryPointChooser";
            Text = "Wybór punktu dostawy";
            ((ISupportInitialize) (this.groupControl)).EndInit();
            ((Control) (this.groupControl)).ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
