/*
 * Dialog that asks for a parcel count; callers read ParcelQuantity, which converts the
 * zero-precision calculator editor's value (default 1) to int.
 */
using Shipping.Parcel.Interface;
using System;
using System.Windows.Forms;

namespace Shipping.Utilities.AutoShipmentCreate.View
{
    internal partial class Frm_SelectPackageQuantity : DevExpress.XtraEditors.XtraForm, I_FrmSelectPackageQuantity
    {
        public Frm_SelectPackageQuantity()
        {
            InitializeComponent();
        }

        public int ParcelQuantity => Convert.ToInt32(frdecQuantity.EditValue);
    }
}
