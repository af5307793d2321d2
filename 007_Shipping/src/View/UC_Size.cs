/*
 * Keeps a parcel's length, width, height and weight in four calculator editors and exposes them as
 * decimal? properties plus the SetValues and GetValues pair. The editors hold all the state,
 * because every property getter and setter goes straight to an editor's EditValue. Each editor's
 * EditValueChanging handler passes the proposed value as a string to
 * Cl_Utilities.PerformCancelInput and rejects the edit when that returns true, so a refused entry
 * leaves the previous value in place.
 */
namespace Shipping.View
{
    using System;
    using Shipping.Interface;
    using Shipping.Utilities;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Control podstawowy wymiarów paczki
    /// </summary>
    public partial class UC_Size : DevExpress.XtraEditors.XtraUserControl, I_Size
    {
        #region Constructors

        /// <summary>
        /// Konstruktor UC_Size
        /// </summary>
        public UC_Size()
            : base() {
            InitializeComponent();
        }

        #endregion


        #region Events

        private void frdecLength_EditValueChanging(object sender, ChangingEventArgs e) {
            // Convert.ToString turns a null NewValue into an empty string, so the check never
            // receives null.
            e.Cancel = Cl_Utilities.PerformCancelInput(Convert.ToString(e.NewValue));
        }

        private void frdecWidth_EditValueChanging(object sender, ChangingEventArgs e) {
            e.Cancel = Cl_Utilities.PerformCancelInput(Convert.ToString(e.NewValue));
        }

        private void frdecHeight_EditValueChanging(object sender, ChangingEventArgs e) {
            e.Cancel = Cl_Utilities.PerformCancelInput(Convert.ToString(e.NewValue));
        }

        private void frdecWeight_EditValueChanging(object sender, ChangingEventArgs e) {
            // Only the weight check passes the extra arguments 0 and 999999.999M; the three
            // dimension handlers call the shorter form.
            e.Cancel = Cl_Utilities.PerformCancelInput(Convert.ToString(e.NewValue), 0, 999999.999M);
        }

        #endregion
        #region Properties
        /// <summary>
        /// Wysokość paczki w cm
        /// </summary>
        public decimal? ParcelHeight
        {
            get
            {
                // Convert.ToDecimal returns 0 for a null EditValue, so despite the nullable type
                // this getter never yields null; the same holds for the other three getters.
                return Convert.ToDecimal(frdecHeight.EditValue);
            }
            set
            {
                frdecHeight.EditValue = value;
            }
        }
        /// <summary>
        /// Długość paczki w cm
        /// </summary>
        public decimal? Length
        {
            get
            {
                return Convert.ToDecimal(frdecLength.EditValue);
            }
            set
            {
                frdecLength.EditValue = value;
            }
        }
        /// <summary>
        /// Waga paczki w kg
        /// </summary>
        public decimal? Weight
        {
            get
            {
                return Convert.ToDecimal(frdecWeight.EditValue);
            }
            set
            {
                frdecWeight.EditValue = value;
            }
        }
        /// <summary>
        /// Szerokośc paczki w cm
        /// </summary>
        public decimal? Width
        {
            get
            {
                return Convert.ToDecimal(frdecWidth.EditValue);
            }
            set
            {
                frdecWidth.EditValue = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Metoda ustawia wymiary paczki
        /// </summary>
        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight) {
            // GetValueOrDefault turns a null argument into 0, so a missing value shows as 0.00
            // (0.000 for weight) rather than an empty editor.
            this.frdecLength.EditValue = vrpLength.GetValueOrDefault();
            this.frdecHeight.EditValue = vrpHeight.GetValueOrDefault();
            this.frdecWidth.EditValue = vrpWidth.GetValueOrDefault();
            this.frdecWeight.EditValue = vrpWeight.GetValueOrDefault();
        }

        /// <summary>
        /// Metoda pobiera wymiary paczki
        /// </summary>
        public void GetValues() {
            // Casts each EditValue to decimal? and writes it back through the matching property
            // setter, which stores it in the same editor.
            Length = (decimal?)frdecLength.EditValue;
            ParcelHeight = (decimal?)frdecHeight.EditValue;
            Width = (decimal?)frdecWidth.EditValue;
            Weight = (decimal?)frdecWeight.EditValue;
        }
        #endregion
    }
}
