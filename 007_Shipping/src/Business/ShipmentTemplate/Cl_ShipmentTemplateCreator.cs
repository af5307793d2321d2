/*
 * Creates a blank shipment template for a chosen courier. Each supported courier type has its own
 * shipment subclass. The object that comes back has only the courier type and the template flag
 * set and is not added to any context. Saving it and filling in its remaining fields are left to
 * the caller.
 */
using System;
using Shipping.Context;
using Shipping.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.Business.ShipmentTemplate
{
    public class Cl_ShipmentTemplateCreator
    {
        /// <summary>
        /// The subclass chosen determines which courier-specific columns the template can later
        /// hold. Because the result is typed as the base tb_cur_Shipment, callers must cast it to
        /// reach those columns.
        /// </summary>
        public tb_cur_Shipment GetNewTemplate(ECourierType vrpCourier)
        {
                // Each branch tests one exact value, so the order of the branches has no effect on
                // the result.
                if(vrpCourier == ECourierType.DHL)
                {
                    // For example, ECourierType.DHL yields a tb_cur_ShipmentDHL whose
                    // sh_couriertype is (int)ECourierType.DHL and whose sh_istemplate is the
                    // Template parcel type. Every branch below follows the same pattern.
                    return new tb_cur_ShipmentDHL
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else if(vrpCourier == ECourierType.PPL)
                {
                    return new tb_cur_ShipmentPPL
                    {
                        sh_couriertype =(int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else if (vrpCourier == ECourierType.UPS)
                {
                    return new tb_cur_ShipmentUPS
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else if (vrpCourier == ECourierType.GLS)
                {
                    return new tb_cur_ShipmentGLS
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else if (vrpCourier == ECourierType.FedEx)
                {
                    return new tb_cur_ShipmentFedEx
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                 else if (vrpCourier == ECourierType.InPost)
                {
                    // Each added courier needs its own branch here; without one, it falls through
                    // to the exception below.
                    return new tb_cur_ShipmentInPost
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else if (vrpCourier == ECourierType.DPD)
                {
                    return new tb_cur_ShipmentDPD
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else if (vrpCourier == ECourierType.PEKAES)
                {
                    return new tb_cur_ShipmentPekaes
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else if (vrpCourier == ECourierType.Ruch)
                {
                    return new tb_cur_ShipmentRuch
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else if (vrpCourier == ECourierType.CZL)
                {
                    return new tb_cur_ShipmentCZL
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else if (vrpCourier == ECourierType.AllegroOne)
                {
                    // AllegroOne is the last supported courier; every value after this branch is
                    // rejected.
                    return new tb_cur_ShipmentAllegroOne
                    {
                        sh_couriertype = (int)vrpCourier,
                        sh_istemplate = (int)E_ParcelType.Template
                    };
                }
                else
                {
                    // Any courier without a branch, including ECourierType.Any, is rejected with
                    // this message shown to the user.
                    throw new ArgumentException("Proszę wybrać poprawnego kuriera.");
                }
        }
    }
}
