/*
 * Extends the shared size editor UC_Size with a description text box, a default-size check box and
 * a validation pass over its four numeric editors. Validation marks each zero or empty field with
 * an error icon and reports whether none failed. Default and ParcelDescription map directly onto
 * the check box and the text box.
 */
namespace Shipping.Administration.ShippingSettings.View
{
    using Resources = Shipping.Properties.Resources;
    using System;
    using System.Windows.Forms;
    using Shipping.View;
    using Properties;

    public partial class UC_DefaultSize : UC_Size
    {
        public UC_DefaultSize()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks all four fields instead of stopping at the first failure, so every missing value
        /// gets its icon in one pass. Convert.ToDecimal turns a null EditValue into 0, so an empty
        /// editor fails too. Example: height 0 with length, width and weight at 1.50 puts one icon
        /// on height and returns false.
        /// </summary>
        public bool Validation()
        {
            bool isValid = true;

            if (Convert.ToDecimal(frdecHeight.EditValue) == 0)
            {
                epvError.SetError(frdecHeight, Resources.cnsIncorectDefaultSizeHeight);
                epvError.SetIconAlignment(frdecHeight, ErrorIconAlignment.MiddleRight);
                isValid = false;
            }

            if (Convert.ToDecimal(frdecLength.EditValue) == 0)
            {
                epvError.SetError(frdecLength, Resources.cnsIncorectDefaultSizeLength);
                epvError.SetIconAlignment(frdecLength, ErrorIconAlignment.MiddleRight);
                isValid = false;
            }

            if (Convert.ToDecimal(frdecWidth.EditValue) == 0)
            {
                epvError.SetError(frdecWidth, Resources.cnsIncorectDefaultSizeWidth);
                epvError.SetIconAlignment(frdecWidth, ErrorIconAlignment.MiddleRight);
                isValid = false;
            }

            if (Convert.ToDecimal(frdecWeight.EditValue) == 0)
            {
                epvError.SetError(frdecWeight, Resources.cnsIncorectDefaultSizeWeight);
                epvError.SetIconAlignment(frdecWeight, ErrorIconAlignment.MiddleRight);
                isValid = false;
            }

            return isValid;
        }

        public bool Default
        {
            get { return frbitDefaultParcelSize.Checked; }

            set { frbitDefaultParcelSize.Checked = value; }
        }

        /// <summary>
        /// Typed text is limited to 250 characters by the text box's MaxLength set in the designer.
        /// </summary>
        public string ParcelDescription
        {
            get { return txtParcelDescription.Text; }

            set { txtParcelDescription.Text = value; }
        }
    }
}
