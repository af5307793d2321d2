/*
 * Copies parcel dimensions, weight, default flag and description between the I_DefaultSize view
 * and a ClE_DimensionParcel entity. FillParcel loads the entity into the view. Save writes the
 * view back and stamps audit fields, choosing between insert and update fields by whether cdp_Id
 * is still 0. Save only changes the passed entity and does not persist it.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using Shipping.Administration.ShippingSettings.Interface;
using ShippingCommon;

namespace Shipping.Administration.ShippingSettings.Presenter
{
    public class ClP_DefaultSize : ClP_BaseForm
    {
        private I_DefaultSize vrcView;

        public ClP_DefaultSize(I_DefaultSize vrpView) : base(vrpView)
        {
            vrcView = vrpView;
        }

        public void Save(Context.ClE_DimensionParcel vrpCurrentParcel)
        {
            vrpCurrentParcel.cdp_Length = vrcView.ParcelLength;
            vrpCurrentParcel.cdp_Width = vrcView.ParcelWidth;
            vrpCurrentParcel.cdp_Height = vrcView.ParcelHeight;
            vrpCurrentParcel.cdp_Weight = vrcView.ParcelWeight;
            vrpCurrentParcel.cdp_IsDefault = vrcView.ParcelDefault;
            vrpCurrentParcel.cdp_Description = vrcView.ParcelDescription;
            // The timestamp uses local time and is refreshed on every save.
            vrpCurrentParcel.cdp_Timestamp = System.DateTime.Now;
            // An id of 0 marks a parcel not yet stored, so only the insert user, name and date are
            // set. A stored parcel gets the update fields instead, and its insert fields stay
            // untouched.
            if (vrpCurrentParcel.cdp_Id == 0)
            {
                vrpCurrentParcel.cdp_us_IdIns = Cl_ProgramProperties.User.Id;
                vrpCurrentParcel.cdp_UsNameIns = Cl_ProgramProperties.User.FullName;
                vrpCurrentParcel.cdp_DateIns = System.DateTime.Now;
            }
            else
            {
                vrpCurrentParcel.cdp_us_IdUpd = Cl_ProgramProperties.User.Id;
                vrpCurrentParcel.cdp_us_UsNameUpd = Cl_ProgramProperties.User.FullName;
                vrpCurrentParcel.cdp_DateUpd = System.DateTime.Now;
            }
        }

        public void FillParcel(Context.ClE_DimensionParcel vrpCurrentParcel)
        {
            vrcView.ParcelLength = vrpCurrentParcel.cdp_Length;
            vrcView.ParcelWidth = vrpCurrentParcel.cdp_Width;
            vrcView.ParcelHeight = vrpCurrentParcel.cdp_Height;
            vrcView.ParcelWeight = vrpCurrentParcel.cdp_Weight;
            vrcView.ParcelDefault = vrpCurrentParcel.cdp_IsDefault;
            vrcView.ParcelDescription = vrpCurrentParcel.cdp_Description;
        }

        /// <summary>
        /// Supplies the shared common object to the base form presenter.
        /// </summary>
        protected override elmeTia.Utilities.I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
