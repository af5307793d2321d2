/*
 * Builds a new parcel for a shipment and fills in its dimensions and package type. The values come
 * from a template parcel, from the courier's defaults, or from a stored default dimension row.
 * GetParcelFromTemplate is the main entry. It creates the parcel through Cl_Shipping and then
 * picks one branch. It can copy the template, apply the default dimension setter, or set the
 * courier's default package type. For a stored shipment template of the same parcel type it
 * compares that template's package type. A null template falls through to SetDefaultParcel, which
 * can also be called directly on an existing parcel.
 */
using Shipping.API.Parcel.Dimension.Set;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.BackgroundShipment;
using Shipping.Business;
using Shipping.Context;
using Shipping.Model;
using ShippingCommon;
using System;
using System.Linq;
namespace Shipping.API.Parcel.Set
{
    class Cl_ParcelSetter
    {
        private Cl_DefaultParcelDimensionSetter vrcDefaultParcelDimensionSetter;
        private Cl_DefaultParcelPackageType vrcDefaultParcelPackageType;
        private ClM_Shipments vrcShipmentsManager;

        public Cl_ParcelSetter()
        {
            vrcDefaultParcelDimensionSetter = new Cl_DefaultParcelDimensionSetter();
            vrcDefaultParcelPackageType = new Cl_DefaultParcelPackageType();
            vrcShipmentsManager = new ClM_Shipments();
        }

        /// <summary>
        /// The parcel type and courier are fixed when the parcel is created. The template only
        /// supplies measures, package type, content, value and the nonstandard flag. The template
        /// itself is never modified.
        /// </summary>
        public tb_cur_Parcel GetParcelFromTemplate(tb_cur_Parcel vrpTemplateParcel, short vrpParcelType, ECourierType vrpCourierType, short? vrpShipmentParcelType)
        {
            var lrcShippingLogic = new Cl_Shipping(Cl_Common.Messages);
            var vrlParcel = lrcShippingLogic.CreateParcel(vrpCourierType, vrpParcelType);
            if (vrpTemplateParcel != null)
            {
                // For these four couriers the package type plays no part in the choice. An
                // all-zero template gets the courier's default dimensions, and any other template
                // is copied as is.
                if ((vrpCourierType == ECourierType.GLS) || (vrpCourierType == ECourierType.Ruch) || (vrpCourierType == ECourierType.PPL) || (vrpCourierType == ECourierType.InPost))
                {
                    if (IsDimensionsUnset(vrpTemplateParcel))
                    {
                        vrcDefaultParcelDimensionSetter.SetParcelDimensions(vrpCourierType, vrlParcel, vrpShipmentParcelType);
                    }
                    else
                    {
                        UpdateParcel(vrlParcel, vrpTemplateParcel);
                    }
                }
                else
                {
                    // A template that already has a package type is copied whole. The lookup logic
                    // below runs only when that type is null.
                    if (vrpTemplateParcel.par_packagetype == null)
                    {
                        // Package type 0 from the stored templates means no matching template, no
                        // parcels in it, or a null package type. When that meets a non-default
                        // parcel type, the package type is cleared and the measures stay as
                        // CreateParcel made them.
                        if (vrpTemplateParcel.par_type != vrcDefaultParcelPackageType.GetDefaultParcelType(vrpCourierType) && GetPackageTypeFromDefaultCourierValues(vrpCourierType, vrpShipmentParcelType) == 0)
                        {
                            vrlParcel.par_packagetype = null;
                        }
                        else
                        {
                            // Reached when the parcel type is the default or a stored template
                            // package type exists. Full default dimensions apply only if both the
                            // parcel type is the default and the courier's default package type
                            // equals the stored one. The stored templates are queried again here.
                            if (vrpTemplateParcel.par_type == vrcDefaultParcelPackageType.GetDefaultParcelType(vrpCourierType) && vrcDefaultParcelPackageType.GetDefaultPackageType(vrpCourierType) == GetPackageTypeFromDefaultCourierValues(vrpCourierType, vrpShipmentParcelType))
                            {
                                vrcDefaultParcelDimensionSetter.SetParcelDimensions(vrpCourierType, vrlParcel, vrpShipmentParcelType);
                            }
                            else
                            {
                                // In every other case the courier's default package type is set.
                                // UseDefaultParcelSize decides whether the default measures are
                                // also applied.
                                if (Cl_Common.ShippingParameters.UseDefaultParcelSize)
                                {
                                    vrlParcel.par_packagetype = (int?)vrcDefaultParcelPackageType.GetDefaultPackageType(vrpCourierType);
                                    vrcDefaultParcelDimensionSetter.SetDefaultParcelDimension(vrpCourierType, vrlParcel, 0);
                                }
                                else
                                {
                                    vrlParcel.par_packagetype = (int?)vrcDefaultParcelPackageType.GetDefaultPackageType(vrpCourierType);
                                }
                            }
                        }
                    }
                    else
                    {
                        UpdateParcel(vrlParcel, vrpTemplateParcel);
                    }
                }
            }
            else
            {
                SetDefaultParcel(vrlParcel, vrpCourierType);
            }
            return vrlParcel;
        }
        /// <summary>
        /// Takes the first template returned by GetShipmentTemplates whose sh_par_type matches, and
        /// reads the package type of its first parcel. Convert.ToInt32 turns a null package type
        /// into 0, so 0 covers every not-found case.
        /// </summary>
        private int GetPackageTypeFromDefaultCourierValues(ECourierType vrpCourierType, short? vrpShipmentParcelType)
        {
            int vrlPackageType = 0;
            var vrlShipmentTemplate = vrcShipmentsManager.GetShipmentTemplates(vrpCourierType, false).Where(x => x.sh_par_type == vrpShipmentParcelType).FirstOrDefault();
            if (vrlShipmentTemplate != null && vrlShipmentTemplate.tb_cur_Parcel != null && vrlShipmentTemplate.tb_cur_Parcel.Any())
            {
                vrlPackageType = Convert.ToInt32(vrlShipmentTemplate.tb_cur_Parcel.FirstOrDefault().par_packagetype);
            }
            return vrlPackageType;
        }
        /// <summary>
        /// With UseDefaultParcelSize on, the measures come from the first dimension row flagged as
        /// default. In every other case all four measures are set to 0. The same object is
        /// returned.
        /// </summary>
        public tb_cur_Parcel SetDefaultParcel(tb_cur_Parcel vrpParcel, ECourierType vrpCourierType)
        {
            if (Cl_Common.ShippingParameters.UseDefaultParcelSize)
            {
                var vrlParcelDimension = Cl_Model.Instance.ClE_DimensionParcel.FirstOrDefault(x => x.cdp_IsDefault);
                if (vrlParcelDimension != null)
                {
                    vrpParcel.par_length = vrlParcelDimension.cdp_Length;
                    vrpParcel.par_height = vrlParcelDimension.cdp_Height;
                    vrpParcel.par_width = vrlParcelDimension.cdp_Width;
                    vrpParcel.par_weight = vrlParcelDimension.cdp_Weight;
                }
                else
                {
                    vrpParcel.par_length = 0;
                    vrpParcel.par_height = 0;
                    vrpParcel.par_width = 0;
                    vrpParcel.par_weight = 0;
                }
            }
            else
            {
                vrpParcel.par_length = 0;
                vrpParcel.par_height = 0;
                vrpParcel.par_width = 0;
                vrpParcel.par_weight = 0;
            }
            // The package type is replaced only for the courier's default parcel type. For any
            // other type the parcel keeps whatever package type it already had.
            if (vrpParcel.par_type == vrcDefaultParcelPackageType.GetDefaultParcelType(vrpCourierType))
            {
                vrpParcel.par_packagetype = (int?)vrcDefaultParcelPackageType.GetDefaultPackageType(vrpCourierType);
            }
            return vrpParcel;
        }
        private void UpdateParcel(tb_cur_Parcel vrpParcel, tb_cur_Parcel vrpTemplateParcel)
        {
            // A null nonstandard flag on the template becomes false. The template's par_type is
            // not copied, so the new parcel keeps the type given to CreateParcel.
            vrpParcel.par_nonstandard = vrpTemplateParcel.par_nonstandard.GetValueOrDefault();
            vrpParcel.par_content = vrpTemplateParcel.par_content;
            vrpParcel.par_height = vrpTemplateParcel.par_height;
            vrpParcel.par_length = vrpTemplateParcel.par_length;
            vrpParcel.par_width = vrpTemplateParcel.par_width;
            vrpParcel.par_weight = vrpTemplateParcel.par_weight;
            vrpParcel.par_packagetype = vrpTemplateParcel.par_packagetype;
            vrpParcel.par_value = vrpTemplateParcel.par_value;
        }
        /// <summary>
        /// Fills a missing package type only for InPost, from its default parameter. An existing
        /// value is left alone.
        /// </summary>
        private void AddPackageInfo(tb_cur_Parcel vrpParcel, ECourierType vrpCourier)
        {
            if (!vrpParcel.par_packagetype.HasValue)
            {
                if (vrpCourier == ECourierType.InPost)
                {
                    vrpParcel.par_packagetype = Cl_Common.ShippingParameters.InPostDefaultParcelDimension;
                }
            }
        }
        private bool IsDimensionsUnset(tb_cur_Parcel vrpTemplateParcel)
        {
            // All four values, weight included, must be zero. Convert.ToDecimal turns a null into
            // 0, so null and zero count alike. A template with only a weight set is treated as set
            // and copied.
            if ((Convert.ToDecimal(vrpTemplateParcel.par_length) == 0 && Convert.ToDecimal(vrpTemplateParcel.par_width) == 0 && Convert.ToDecimal(vrpTemplateParcel.par_height) == 0 && Convert.ToDecimal(vrpTemplateParcel.par_weight) == 0))
            {
                return true;
            }
            return false;
        }
    }
}
