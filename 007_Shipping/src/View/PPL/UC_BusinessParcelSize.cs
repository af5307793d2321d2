/*
 * Lets the user pick a parcel size class and enter a weight, and converts between the class and
 * centimetre dimensions in both directions. GetValues fills Length, Width and ParcelHeight from
 * the selected class, and SetValues goes the other way, choosing the class from the largest of
 * three given dimensions. Weight and ParcelSize read and write the editor controls directly, while
 * the three dimensions are plain properties that hold values only once GetValues has run. The
 * constructor builds the controls before attaching the weight check that IsValid evaluates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using Shipping.Interface;
using Shipping.Utilities;
using Shipping.View.PPL.Interface;
using DevExpress.XtraEditors;
using Shipping.Utilities.PPL.Enumeration;
namespace Shipping.View.PPL
{
    partial class UC_BusinessParcelSize : XtraUserControl, Shipping.Interface.I_Size, Shipping.Interface.I_Validation, I_BusinessParcelSize
    {
        /// <summary>
        /// Holds the single weight rule; it is null until the constructor has called
        /// CreateValidation.
        /// </summary>
        I_ErrorProvider<Control> vrcErrorProvider;
        private void CreateValidation()
        {
            // The condition is negated, so an error is raised when the weight is over 30 kg:
            // 30.001 gets a warning, 30 does not.
            vrcErrorProvider = new Cl_ErrorProvider().AddValidation(frdecWeight, () => !MaxWeightValidation(), string.Format("Waga nie może przekraczać {0}kg.", 30m), E_ErrorType.Warning);
        }
        private bool MaxWeightValidation()
        {
            return Weight <= 30m;
        }
        public decimal? ParcelHeight { get; set; }
        public decimal? Length { get; set; }
        public decimal? Weight
        {
            // A null editor value converts to 0, so this getter never returns null despite the
            // nullable type.
            get { return Convert.ToDecimal(frdecWeight.EditValue); }
            set { frdecWeight.EditValue = Convert.ToDecimal(value); }
        }
        public decimal? Width { get; set; }
        public E_PPLSize ParcelSize
        {
            // The cast assumes the enum's numbers line up with the radio item values, 0 for XS
            // through 5 for XXL.
            get { return (E_PPLSize)Convert.ToInt32(frbyteSize.EditValue); }
            set
            {
                frbyteSize.EditValue = (int)value;
                // Setting SelectedIndex as well relies on the items being listed in the same order
                // as those values.
                frbyteSize.SelectedIndex = (int)value;
            }
        }

        public UC_BusinessParcelSize()
        {
            InitializeComponent();
            CreateValidation();
        }

        /// <summary>
        /// Any value outside the six classes falls to default and leaves the previous dimensions
        /// untouched. Example: M gives 35 x 30 x 20.
        /// </summary>
        public void GetValues()
        {
            int vrlbase = 25;
            int vrlwidth = 20;
            int vrlheight = 10;
            int vrlbase2 = 30;
            int vrlwidth2 = 15;
            int vrlbase3 = 35;
            int vrlbase4 = 45;
            int vrlbase5 = 60;
            int vrlwidth4 = 50;
            int vrlheight4 = 40;
            int vrlbase6 = 100;
            switch (ParcelSize)
            {
                case E_PPLSize.XS://wszystkie wymiary w cm
                    Length = vrlbase;
                    Width = vrlwidth;
                    ParcelHeight = vrlheight;
                    break;
                case E_PPLSize.S://wszystkie wymiary w cm
                    Length = vrlbase2;
                    Width = vrlbase;
                    ParcelHeight = vrlwidth2;
                    break;
                case E_PPLSize.M://wszystkie wymiary w cm
                    Length = vrlbase3;
                    Width = vrlbase2;
                    ParcelHeight = vrlwidth;
                    break;
                case E_PPLSize.L://wszystkie wymiary w cm
                    Length = vrlbase4;
                    Width = vrlbase3;
                    ParcelHeight = vrlbase;
                    break;
                case E_PPLSize.XL://wszystkie wymiary w cm
                    Length = vrlbase5;
                    Width = vrlwidth4;
                    ParcelHeight = vrlheight4;
                    break;
                case E_PPLSize.XXL://wszystkie wymiary w cm
                    Length = vrlbase6;
                    Width = vrlbase5;
                    ParcelHeight = vrlheight4;
                    break;
                default:
                    break;
            }
        }
        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {
            //wymiary najmniejszej paczki do najwieszej: 25x20x10cm,30x25x15cm,35x30x20cm,45x35x25cm,60x50x40cm,100x60x40cm
            //https://www.ppl.pl/pl/klient-indywidualny/wysylka-paczki-krajowe-i-wynarodowe/wymiary-i-ograniczenia-przesylek-krajowych
            Weight = vrpWeight ?? 0;
            // Missing dimensions count as 0, and the largest one decides the class. Example: 40,
            // null and 10 give 40, which is above 35 and at most 45, so L.
            decimal? vrlMax = (new List<decimal?> { vrpLength, vrpWidth, vrpHeight }).Max(x => x ?? 0);
            // An empty radio group is set to the XS value first, so it has a value even when the
            // early return below skips classification.
            if (frbyteSize.EditValue == null)
                frbyteSize.EditValue = 0;
            // With no dimensions at all, the current class is kept, though the weight has already
            // been written.
            if (vrlMax == 0)
                return;
            if (vrlMax <= 25)
            {
                ParcelSize = E_PPLSize.XS;
                return;
            }
            if (vrlMax <= 30)
            {
                ParcelSize = E_PPLSize.S;
                return;
            }
            if (vrlMax <= 35)
            {
                ParcelSize = E_PPLSize.M;
                return;
            }
            if (vrlMax <= 45)
            {
                ParcelSize = E_PPLSize.L;
                return;
            }
            if (vrlMax <= 60)
            {
                ParcelSize = E_PPLSize.XL;
                return;
            }
            // Anything above 60 cm, however large, falls into XXL.
            ParcelSize = E_PPLSize.XXL;
            return;
        }

        public bool IsValid()
        {
            // Earlier marks are cleared before checking, so a corrected weight no longer shows the
            // old warning; the result is the negation of CheckErrors.
            vrcErrorProvider.ClearErrors();
            return !vrcErrorProvider.CheckErrors();
        }
    }
}
