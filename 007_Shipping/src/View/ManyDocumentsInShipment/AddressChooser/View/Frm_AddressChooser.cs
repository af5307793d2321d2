using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using elmeTia.Controls.BaseForms.View;
using Shipping.Context;
using Shipping.View.ManyDocumentsInShipment.AddressChooser.Interface;

namespace Shipping.View.ManyDocumentsInShipment.AddressChooser.View
{
    /// <summary>
    /// Chooser of the delivery address when the documents shipped together have several.
    /// </summary>
    public class Frm_AddressChooser : Frm_BaseList, I_AddressChooser
    {
        /// <summary>
        /// The addresses are copied into a List here, so a lazy sequence is read once and a null
        /// argument throws ArgumentNullException.
        /// </summary>
        public Frm_AddressChooser(IEnumerable<ClE_ShipmentAddress> vrpAddressList, bool vrpChoose)
            : base(new UC_AddressList(), vrpChoose, ShippingCommon.Cl_Common.Common, false)
        {
            this.ClientSize = new Size(700, 400);
            this.Name = "Frm_AddressChooser";
            this.Text = "Wybierz adres dostawy";
            // AddressList casts vruList with as. If the list control held is not a UC_AddressList,
            // this line throws NullReferenceException.
            AddressList.DataSource = vrpAddressList.ToList();
        }

        public UC_AddressList AddressList
        {
            get { return vruList as UC_AddressList; }
            set { vruList = value; }
        }

        public ClE_ShipmentAddress SelectedAddress
        {
            get { return SelectedObject as ClE_ShipmentAddress; }
        }

        public int AdditionalAddressId
        {
            // Returns 0 when nothing is selected or when the selected object is not a
            // ClE_ShipmentAddress.
            get { return SelectedAddress?.AdditionalAddressId ?? 0; }
        }
    }
}
