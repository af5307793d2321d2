/*
 * Lets the user pick a DHL pickup point for a shipment. Clicking search builds a DHL client for
 * the stored shipment, asks for points near the recipient's postcode and city within the chosen
 * distance, and binds the results to the grid as DHLPointModel rows. Which lookup runs depends on
 * the shipment's sh_par_type. Clicking save copies the grid's first selected row into
 * SelectedObject, where the caller reads it after the form closes.
 */
using System;
using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Cl_DHLPointWebService;
using Shipping.Cl_DHLWebService;
using Shipping.Context;
using Shipping.Couriers;
using Shipping.Utilities;
using Shipping.View.DHL.Model;
using Shipping.View.DHL.Presenter;
using ShippingCommon;

namespace Shipping.View.DHL
{
    public partial class Frm_DHLBoxMachine : elmeTia.Controls.BaseForms.View.Frm_BaseForm
    {
        private tb_cur_Shipment _shipment;
        private string _postCode;
        private string _city;
        /// <summary>
        /// Stays null until save is clicked.
        /// </summary>
        public DHLPointModel SelectedObject;

        /// <summary>
        /// postCode and city are only fallbacks for when the shipment has no recipient postcode or
        /// city of its own.
        /// </summary>
        public Frm_DHLBoxMachine(tb_cur_Shipment shipment, string postCode, string city)
        {
            InitializeComponent();

            _shipment = shipment;
            _postCode = postCode;
            _city = city;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cl_DHL24 dhl = new Cl_DHL24(_shipment, false);

                // Types 5 and 6 use the general lookup, which can also be narrowed to points
                // offering cash on delivery.
                if (_shipment.sh_par_type == 5 || _shipment.sh_par_type == 6)
                {
                    // The shipment's recipient postcode and city take precedence; the constructor
                    // values are used only when those are null or empty. The spin editor's value
                    // is the radius; it defaults to 25 and is capped at 25.
                    var points = dhl.GetNearestDeliveryPoints(String.IsNullOrEmpty(_shipment.sh_rec_postcode)
                            ? _postCode
                            : _shipment.sh_rec_postcode, String.IsNullOrEmpty(_shipment.sh_rec_city)
                            ? _city
                            : _shipment.sh_rec_city, Convert.ToInt32(frintDistanceFromRelativePoint.EditValue), frbitcodPoint.Checked);
                    
                        // The COD text comes from the checkbox state, not from the returned point,
                        // so every row shows the same label.
                        dHLPointModelBindingSource.DataSource = points.Select(x => new DHLPointModel { SAP = x.sap, Name = x.name, PostCode = x.address.postcode, COD = frbitcodPoint.Checked ? "Pobranie" : "Brak pobrania"});
                    
                }
                else

                    if (_shipment.sh_par_type == 4)
                    {
                        // Type 4 searches only when the shipment's country is DE. Any other
                        // country, or any other parameter type, leaves the grid's previous data in
                        // place.
                        if (_shipment.CountryIsoCode == E_Country.DE.ToString())
                        {
                            var points = dhl.GetNearestDEDeliveryPoints(String.IsNullOrEmpty(_shipment.sh_rec_postcode)
                                ? _postCode
                                : _shipment.sh_rec_postcode, String.IsNullOrEmpty(_shipment.sh_rec_city)
                                ? _city
                                : _shipment.sh_rec_city, Convert.ToInt32(frintDistanceFromRelativePoint.EditValue));

                            // Here the COD column holds the point's own type value.
                            dHLPointModelBindingSource.DataSource = points.Select(x => new DHLPointModel { SAP = x.sap, Name = x.name, PostCode = x.address.postcode, COD = x.type });
                        }
                    }

            }
            catch (Exception exception)
            {
                // Any failure, from the service or from the conversion, is logged and the grid
                // keeps what it showed before.
                Cl_Common.Log.HandleException(exception);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SelectedObject = grvBoxMachines.GetRow(grvBoxMachines.GetSelectedRows().FirstOrDefault()) as DHLPointModel;
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_DHLBoxMachine(this);
        }
    }
}
