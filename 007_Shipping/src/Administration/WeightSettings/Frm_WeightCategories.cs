/*
 * A list form over weight categories shown by UC_WeightCategory. When Save is clicked, it first
 * lets the base form save. Only if that succeeds does it copy each category into the shared
 * shipping parameters and set the dialog result to OK. DataSource reads the rows straight from the
 * list control's binding source.
 */
#region Using directives

using ShippingCommon;
using elmeTia.Controls.BaseForms.View;
using Shipping.Context;
using Shipping.Model;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;

#endregion

namespace Shipping.Administration.WeightSettings
{
    /// <summary>
    /// Formularz ustawieò kategorii wagowych.
    /// </summary>
    class Frm_WeightCategories : Frm_BaseList
    {
        #region Constructors

        /// <summary>
        /// Konstruktor - domyúlny.
        /// </summary>
        public Frm_WeightCategories()
            : base(new UC_WeightCategory(), true, false)
        {
            InitializeComponent();

            // Set after InitializeComponent so the button caption is not overwritten.
            btnSave.Text = "Zapisz";
        }
        #endregion Constructors

        #region [OVERRIDE] Methods

        /// <summary>
        /// Operacje wykonywane w momencie klikniÍcia w przycisk Save.
        /// </summary>
        /// <returns></returns>
        protected override bool OnSaving()
        {
            // Parameters are written only after the base save succeeds.
            if (!base.OnSaving())
                return false;
            Save();
            return true;
        }

        #endregion [OVERERRIDE] Methods

        #region Methods
        /// <summary>
        /// Ustalenie parametr√≥w wagowych.
        /// </summary>
        private void Save()
        {
            RewriteWidthCategories();
            // Set only after the parameters are written. On a form shown with ShowDialog, this
            // closes it.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Nadpisanie parametr√≥w kategorii wagowych.
        /// </summary>
        private void RewriteWidthCategories()
        {
            // With no data source nothing is written, yet Save still sets OK.
            if (DataSource != null)
            {
                foreach (ClE_WeightCategory vrpWeightCategory in DataSource)
                {
                    // Categories whose parameter is not found are skipped. This loop updates
                    // existing parameters and never adds new ones.
                    if (Cl_Model.Instance.GetParameterData(vrpWeightCategory.ParameterName, 3010).FirstOrDefault() != null)
                    {
                        if (vrpWeightCategory.Active)
                        {
                            // Example: an active category with Max 30 stores 30, while an inactive
                            // one stores -1 whatever its Max.
                            Cl_Common.ShippingParameters[vrpWeightCategory.ParameterName] = vrpWeightCategory.Max;
                        }
                        else
                        {
                            Cl_Common.ShippingParameters[vrpWeightCategory.ParameterName] = -1;
                        }
                        // Each parameter is saved inside the loop straight after it is assigned,
                        // not in one batch after the loop.
                        Cl_Common.ShippingParameters.SaveParameter(vrpWeightCategory.ParameterName);
                    }
                }
            }
        }


        #endregion Methods

        #region Properties

        /// <summary>
        /// Kategorie wagowe.
        /// </summary>
        public IEnumerable<ClE_WeightCategory> DataSource
        {
            // Requires vruList to be a UC_WeightCategory whose binding source holds
            // ClE_WeightCategory items. Otherwise the 'as' yields null or the cast throws.
            get { return (IEnumerable<ClE_WeightCategory>)(vruList as UC_WeightCategory).MainBindingSource.DataSource; }
        }
        #endregion Properties

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Frm_WeightCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 522);
            this.Name = "Frm_WeightCategories";
            this.Text = "Kategorie wagowe";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
