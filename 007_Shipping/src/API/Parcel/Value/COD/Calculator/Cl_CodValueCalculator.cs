/*
 * Fills the cash-on-delivery fields of a shipment from the value of its documents, choosing the
 * target fields by courier. SetCoDValue branches on CourierType and casts the shipment to that
 * courier's subclass. It then writes the value returned by CalculateCoDValue. CalculateCoDValue
 * first lets Cl_CourierGetter substitute the courier for this shipment. It then asks
 * Cl_CodValueCalculatorManager for the calculator strategy that the current shipping parameters
 * select. The calculator is chosen again on every call, so a parameter change takes effect without
 * rebuilding this object.
 */
using System.Collections.Generic;
using Shipping.API.Courier;
using Shipping.API.Parcel.Value.COD.Calculator.Manager;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.DAL;
using elmeTia.Utilities;

namespace Shipping.API.Parcel.Value.COD.Calculator
{
    internal class Cl_CodValueCalculator
    {
        private Manager.Cl_CodValueCalculatorManager vrcCodValueCalculatorManager;
        private Cl_CourierGetter vrcCourierGetter;
        private I_ShippingDAO vrcShippingDAO;
        


        /// <summary>
        /// Each instance creates its own manager, courier getter and data access object.
        /// </summary>
        public Cl_CodValueCalculator()
        {
            vrcCodValueCalculatorManager = new Manager.Cl_CodValueCalculatorManager();
            vrcCourierGetter = new Cl_CourierGetter();
            vrcShippingDAO = new Cl_ShippingDAO(Cl_Connection.ConnectionString);
        }

        /// <summary>
        /// Precondition: the shipment's runtime type must be the subclass matching CourierType (for
        /// example tb_cur_ShipmentDHL for DHL), because each branch casts with as and dereferences
        /// the result. Every branch does nothing while sh_par_type is null. Courier types without a
        /// branch are left untouched.
        /// </summary>
        public void SetCoDValue(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            if (vrpShipment.CourierType == ECourierType.DHL)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    // For DHL, COD is applied only for parcel types 1 through 6; any other parcel
                    // type keeps dhl_cashondelivery as it was.
                    if (vrpShipment.sh_par_type == 1 ||
                        vrpShipment.sh_par_type == 2 ||
                        vrpShipment.sh_par_type == 3 ||
                        vrpShipment.sh_par_type == 4 ||
                        vrpShipment.sh_par_type == 5 ||
                        vrpShipment.sh_par_type == 6)
                    {
                        // The value is computed once for the test and again for the assignment, so
                        // a zero result leaves dhl_cashondelivery unchanged.
                        if (CalculateCoDValue(vrpShipment, vrpDocuments, ECourierType.DHL) != 0)
                        {
                            (vrpShipment as tb_cur_ShipmentDHL).dhl_cashondelivery = CalculateCoDValue(vrpShipment,
                                                                                                       vrpDocuments,
                                                                                                       ECourierType.DHL);
                        }
                    }
                }
            }
            else if (vrpShipment.CourierType == ECourierType.PPL)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    // For PPL, only parcel types 1 to 3 take COD.
                    if (vrpShipment.sh_par_type == 1 ||
                        vrpShipment.sh_par_type == 2 ||
                        vrpShipment.sh_par_type == 3)
                    {
                        decimal codValue = CalculateCoDValue(vrpShipment, vrpDocuments, ECourierType.PPL);

                        // A zero value sets neither po_cod nor po_codvalue, so flags already set
                        // on the shipment stay as they were.
                        if (codValue != 0)
                        {
                            (vrpShipment as tb_cur_ShipmentPPL).po_cod = true;
                            (vrpShipment as tb_cur_ShipmentPPL).po_codvalue = codValue;
                        }
                    }
                }
            }
            else if(vrpShipment.CourierType == ECourierType.UPS)
            {
                // UPS, GLS and InPost assign the result unconditionally, so a zero overwrites any
                // earlier COD amount.
                if (vrpShipment.sh_par_type != null)
                {
                    (vrpShipment as tb_cur_ShipmentUPS).ups_cod = CalculateCoDValue(vrpShipment,
                                                                                   vrpDocuments,
                                                                                   ECourierType.UPS);
                }
            }
            else if (vrpShipment.CourierType == ECourierType.GLS)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    (vrpShipment as tb_cur_ShipmentGLS).gls_Cod = CalculateCoDValue(vrpShipment,
                                                                                   vrpDocuments,
                                                                                   ECourierType.GLS);
                }
            }
            else if (vrpShipment.CourierType == ECourierType.FedEx)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    var shipmentFedEx = vrpShipment as tb_cur_ShipmentFedEx;

                    shipmentFedEx.fex_Cod = CalculateCoDValue(vrpShipment,
                                                                   vrpDocuments,
                                                                   ECourierType.FedEx);

                    // The bank account matters only when there is a positive amount to collect.
                    if (shipmentFedEx.fex_Cod > 0)
                    {
                        // An account number already on the shipment wins; the sender bank account
                        // of the shipment's Account is used only when fex_AccountNumber is null.
                        shipmentFedEx.fex_AccountNumber = shipmentFedEx.fex_AccountNumber ?? vrpShipment.Account.SenderBankAccount;
                    }     
                }
            }
            else if (vrpShipment.CourierType == ECourierType.InPost)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    (vrpShipment as tb_cur_ShipmentInPost).inp_Cod = CalculateCoDValue(vrpShipment,
                                                                                   vrpDocuments,
                                                                                   ECourierType.InPost);
                }
            }
            else if (vrpShipment.CourierType == ECourierType.DPD)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    decimal codValue = CalculateCoDValue(vrpShipment, vrpDocuments, ECourierType.DPD);

                    // DPD sets both the flag and the amount, and only for a non-zero value; PEKAES
                    // below follows the same pattern with its service fields.
                    if (codValue != 0)
                    {
                        (vrpShipment as tb_cur_ShipmentDPD).dpd_Cod = true;
                        (vrpShipment as tb_cur_ShipmentDPD).dpd_CodValue = codValue;
                    }
                }
            }
            else if (vrpShipment.CourierType == ECourierType.PEKAES)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    decimal codServiceValue = CalculateCoDValue(vrpShipment, vrpDocuments, ECourierType.PEKAES);

                    if (codServiceValue != 0)
                    {
                        (vrpShipment as tb_cur_ShipmentPekaes).pks_CodService = true;
                        (vrpShipment as tb_cur_ShipmentPekaes).pks_CodServiceValue = codServiceValue;
                    }
                }
            }
            else if (vrpShipment.CourierType == ECourierType.Ruch)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    decimal codValue = CalculateCoDValue(vrpShipment, vrpDocuments, ECourierType.Ruch);

                    // For Ruch, CZL and AllegroOne, only the amount is written, and only when it
                    // is non-zero.
                    tb_cur_ShipmentRuch shipment = vrpShipment as tb_cur_ShipmentRuch;

                    if (codValue != 0)
                    {
                        shipment.CODAmount = codValue;
                    }
                }
            }
            else if (vrpShipment.CourierType == ECourierType.CZL)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    decimal codValue = CalculateCoDValue(vrpShipment, vrpDocuments, ECourierType.CZL);

                    tb_cur_ShipmentCZL shipment = vrpShipment as tb_cur_ShipmentCZL;

                    if (codValue != 0)
                    {
                        shipment.czl_CodValue = codValue;
                    }
                }
            }
            else if (vrpShipment.CourierType == ECourierType.AllegroOne)
            {
                if (vrpShipment.sh_par_type != null)
                {
                    decimal codValue = CalculateCoDValue(vrpShipment, vrpDocuments, ECourierType.AllegroOne);

                    tb_cur_ShipmentAllegroOne shipment = vrpShipment as tb_cur_ShipmentAllegroOne;

                    if (codValue != 0)
                    {
                        shipment.aon_CodValue = codValue;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda zwraca nam wartość COD dla przesyłki.
        /// </summary>
        public decimal CalculateCoDValue(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments, ECourierType vrpCourier)
        {
            // The courier passed in may be replaced according to the shipment before the value is
            // computed, so the payment-form rules applied are those of the returned courier.
            vrpCourier = vrcCourierGetter.GetRightCourier(vrpCourier, vrpShipment);

            // A new calculator is obtained per call; which strategy it is depends on the shipping
            // parameters at that moment.
            return vrcCodValueCalculatorManager.GetCODValueCalculator().CalculateCoDValue(vrpShipment, vrpDocuments, vrpCourier);
        }


        


    }
}
