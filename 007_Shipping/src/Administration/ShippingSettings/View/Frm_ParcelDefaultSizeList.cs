/*
 * Shows the defined parcel sizes in a UC_ParcelDefaultSizesList through the shared Frm_BaseList,
 * either for browsing or, when vrpChoose is true, for picking.
 */
namespace Shipping.Administration.ShippingSettings.View
{
    using elmeTia.Controls.BaseForms.View;
    using ShippingCommon;

    public partial class Frm_ParcelDefaultSizeList : Frm_BaseList
    {
        public Frm_ParcelDefaultSizeList(bool vrpChoose, bool vrpMulti = false) : base(new UC_ParcelDefaultSizesList(), vrpChoose, Cl_Common.Common, false)
        {
            InitializeComponent();

            // Browsing mode relabels the cancel button as a close button. Choose mode sets
            // FullGrid on the list instead.
            if (!vrpChoose)
            {
                btnCancel.Text = "Zamknij";
            }
            else
            {
                vruList.FullGrid = true;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);                        
        }

        protected override void Save()
        {            
            base.Save();
        }
    }
}
