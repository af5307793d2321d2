/*
 * Chooses the starting size, weight, content and value for a new parcel. SetParcelDimensions first
 * looks for a saved shipment template with the same courier and parcel type. It copies that
 * template's first parcel when the parcel counts as sized and its package type fits; otherwise it
 * falls back to the default path. The default path reads a default or chosen dimension row from
 * the model, builds a dimension entity and hands it to the courier-specific setter from the
 * factory, which either copies the entity or applies its own package-type presets.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.API.Parcel.Dimension.Package;
using Shipping.API.Parcel.Dimension.Set;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.BackgroundShipment;
using Shipping.Business;
using Shipping.Context;
using Shipping.Model;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_DefaultParcelDimensionSetter
    {
        private readonly Cl_ParcelDimensioSetterFactory vrcParcelDimensionSetterGetter;
        private readonly Cl_DefaultPackageGetter vrcDefualtPackageGetter;
        private ClM_Shipments vrcShipmentsManager;

        /// <summary>
        /// Each instance creates its own factory, package getter and shipments manager.
        /// </summary>
        public Cl_DefaultParcelDimensionSetter()
        {
            this.vrcParcelDimensionSetterGetter = new Cl_ParcelDimensioSetterFactory();
            this.vrcDefualtPackageGetter = new Cl_DefaultPackageGetter();
            this.vrcShipmentsManager = new ClM_Shipments();
        }

        public void SetParcelDimensions(
            ECourierType vrpCourierType,
            tb_cur_Parcel vrpParcel,
            short? vrpShipmentParcelType
            )
        {
            tb_cur_Parcel lvtNewestTemplateParcel = null;

            List<tb_cur_Shipment> lvtShipmentTemplates = vrcShipmentsManager.GetShipmentTemplates(vrpCourierType, false);
            // The template is the first one whose parcel type equals the requested type, where
            // null matches only null; a null template list gives no template.
            tb_cur_Shipment lvtFirstShipmentTemplate = lvtShipmentTemplates?.FirstOrDefault(x => x.sh_par_type == vrpShipmentParcelType);
            if (lvtFirstShipmentTemplate != null)
            {
                lvtNewestTemplateParcel = lvtFirstShipmentTemplate.tb_cur_Parcel.FirstOrDefault();
            }

            // This courier default is set before the comparison below, and on the default path it
            // is the value the courier setter's presets switch on. Because the base setter only
            // fills a missing package type, a non-null value set here wins over the one in the
            // built dimension.
            vrpParcel.par_packagetype = new Cl_DefaultParcelPackageType().GetDefaultPackageType(vrpCourierType);

            if (
                lvtNewestTemplateParcel != null &&
                IsDimensionsSet(lvtNewestTemplateParcel, vrpCourierType)
                )
            {
                // For example, a courier default of 1 and a template type of 2 lead to the
                // defaults. FedEx is the exception: its template is always copied once it counts
                // as sized.
                if (
                    vrpParcel.par_packagetype != lvtNewestTemplateParcel.par_packagetype &&
                    lvtNewestTemplateParcel.par_packagetype != null &&
                    vrpCourierType != ECourierType.FedEx
                    )
                {
                    SetDefaultParcelDimension(vrpCourierType, vrpParcel);
                }
                else
                {
                    // The template's package type replaces the courier default set above.
                    vrpParcel.par_height = lvtNewestTemplateParcel.par_height;
                    vrpParcel.par_length = lvtNewestTemplateParcel.par_length;
                    vrpParcel.par_width = lvtNewestTemplateParcel.par_width;
                    vrpParcel.par_weight = lvtNewestTemplateParcel.par_weight;
                    vrpParcel.par_packagetype = lvtNewestTemplateParcel.par_packagetype;
                    vrpParcel.par_content = lvtNewestTemplateParcel.par_content;
                    vrpParcel.par_value = lvtNewestTemplateParcel.par_value;
                }
            }
            else
            {
                SetDefaultParcelDimension(vrpCourierType, vrpParcel);
            }
        }

        /// <summary>
        /// With the setting off, or with no row marked as default, the four sizes are zeroed and no
        /// courier setter runs, so no presets are applied.
        /// </summary>
        public void SetDefaultParcelDimension(ECourierType vrpCourierType, tb_cur_Parcel vrpParcel, int vrpParcelDimensionId = 0)
        {
            if (ShippingCommon.Cl_Common.ShippingParameters.UseDefaultParcelSize)
            {
                ClE_DimensionParcel defualtParcelDimension = Cl_Model.Instance.ClE_DimensionParcel.FirstOrDefault(x => x.cdp_IsDefault);

                if (defualtParcelDimension != null)
                {
                    SetDefaultParcelDimension(vrpCourierType, vrpParcel, defualtParcelDimension, vrpParcelDimensionId);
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

            // These lines run after either branch, so content the courier setter copied from the
            // default row is cleared again and value is reset to 0.
            vrpParcel.par_content = string.Empty;
            vrpParcel.par_value = 0;
        }

        /// <summary>
        /// For InPost the database lookup is skipped and an empty dimension is used. A lookup
        /// with no match also becomes an empty dimension through the null-coalescing operator
        /// below.
        /// </summary>
        public void SetDefultParcelDimension(ECourierType vrpCourierType, tb_cur_Parcel vrpParcel, int vrpParcelDimensionId = 0)
        {
            ClE_DimensionParcel lvtDimensionParcel = new ClE_DimensionParcel();
            if (vrpCourierType != ECourierType.InPost)
            {
                // With the default id of 0, the lookup is for a row whose id is 0.
                lvtDimensionParcel = Cl_Model.Instance.ClE_DimensionParcel.FirstOrDefault(x => x.cdp_Id == vrpParcelDimensionId);
            }

            if (vrpParcelDimensionId != 0)
            {
                // A non-zero id also becomes the parcel's package type before the courier setter
                // runs, so its presets switch on that id. For id 3, both the parcel and the built
                // dimension get package type 3.
                vrpParcel.par_packagetype = vrpParcelDimensionId;
            }

            SetDefaultParcelDimension(vrpCourierType, vrpParcel, lvtDimensionParcel ?? new ClE_DimensionParcel(), vrpParcelDimensionId);
        }

        /// <summary>
        /// The row's sizes, weight and description fill the entity. The package type is the given
        /// id when it is non-zero, and otherwise the courier's default package.
        /// </summary>
        private void SetDefaultParcelDimension(ECourierType vrpCourierType, tb_cur_Parcel vrpParcel, ClE_DimensionParcel vrpParcelDimension, int vrpParcelDimensionId = 0)
        {
            I_ParcelDimensionSetter lvtParcelDimensionSetter = vrcParcelDimensionSetterGetter.GetParcelDimensionSetter(vrpCourierType);

            lvtParcelDimensionSetter.SetParcelDimension(vrpParcel, new ClE_ParcelDimension
            {
                Height = vrpParcelDimension.cdp_Height,
                Length = vrpParcelDimension.cdp_Length,
                Weight = vrpParcelDimension.cdp_Weight,
                Width = vrpParcelDimension.cdp_Width,
                PackageType = (vrpParcelDimensionId != 0) ? vrpParcelDimensionId : vrcDefualtPackageGetter.GetDefaultPackage(vrpCourierType),
                Content = vrpParcelDimension.cdp_Description
            });
        }

        /// <summary>
        /// Decides whether a template parcel can be copied. For InPost and FedEx, the parcel counts
        /// as sized unless length, width, height and weight are all zero, and Convert.ToDecimal
        /// turns a null into 0; for example, 0 × 0 × 0 with weight 2 is sized. Every other courier
        /// only needs a package type.
        /// </summary>
        private bool IsDimensionsSet(tb_cur_Parcel vrpParcel, ECourierType vrpCourierType)
        {
            switch (vrpCourierType)
            {
                case ECourierType.InPost:
                case ECourierType.FedEx:
                    if (
                        System.Convert.ToDecimal(vrpParcel.par_length) == 0 &&
                            System.Convert.ToDecimal(vrpParcel.par_width) == 0 &&
                            System.Convert.ToDecimal(vrpParcel.par_height) == 0 &&
                            System.Convert.ToDecimal(vrpParcel.par_weight) == 0
                    )
                        return false;
                    else
                        return true;
                default:
                    if (vrpParcel.par_packagetype.HasValue)
                        return true;
                    else
                        return false;
            }
        }
    }
}
