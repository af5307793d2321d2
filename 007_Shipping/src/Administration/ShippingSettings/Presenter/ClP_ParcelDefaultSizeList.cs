/*
 * Presenter for the list of standard parcel dimensions held in
 * Cl_Model.Instance.ClE_DimensionParcel. Add and Edit open Frm_DefaultSize on a parcel. When the
 * dialog is confirmed, they settle any clash with an existing default parcel by asking the user
 * whether to replace it. Remove asks for confirmation before deleting. Changes are saved at once
 * with SaveChanges, and each Boolean result reports whether the user went ahead.
 */
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Administration.ShippingSettings.View;
using Shipping.Context;
using Shipping.Model;
using System.Linq;
using ShippingCommon;

namespace Shipping.Administration.ShippingSettings.Presenter
{
    public class ClP_ParcelDefaultSizeList : ClP_BaseListGeneric<ClE_DimensionParcel>
    {
        /// <summary>
        /// The parcel handed to the dialog by the latest Add or Edit; its fields are read again
        /// after the dialog closes.
        /// </summary>
        private ClE_DimensionParcel vrcCurrentParcel;

        public ClP_ParcelDefaultSizeList(elmeTia.Controls.BaseForms.Interface.I_BaseList<ClE_DimensionParcel> vrpView) : base(vrpView)
        {
            // Fills the list as soon as the presenter is created.
            LoadDataSource();
        }

        public override bool Add()
        {
            vrcCurrentParcel = new ClE_DimensionParcel();
            using (Frm_DefaultSize vrlFrmDefaultSize = new Frm_DefaultSize(vrcCurrentParcel))
            {
                if (vrlFrmDefaultSize.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (vrcCurrentParcel.cdp_IsDefault)
                    {
                        // Looked up before the new parcel is added, so only an existing default
                        // can be found.
                        ClE_DimensionParcel vrlOldDefaultParcel = Cl_Model.Instance.ClE_DimensionParcel.FirstOrDefault(x => x.cdp_IsDefault);
                        if (vrlOldDefaultParcel != null)
                        {
                            // Yes clears the flag on the old default. No keeps the old default and
                            // clears the flag on the new parcel, which is then saved as
                            // non-default.
                            if (Cl_Common.Messages.Question("Istnieje już domyślny wymiar paczki. Czy zastąpić?"))
                            {
                                vrlOldDefaultParcel.cdp_IsDefault = false;
                            }
                            else
                            {
                                vrcCurrentParcel.cdp_IsDefault = false;
                            }
                        }
                    }
                    // The parcel is added and saved whichever way the default question was
                    // answered.
                    Cl_Model.Instance.ClE_DimensionParcel.Add(vrcCurrentParcel);
                    Cl_Model.Instance.SaveChanges();
                    return true;
                }

                return false;
            }
        }

        public override bool Edit(ClE_DimensionParcel vrpChoosedObject)
        {
            // The parcel is taken from the view's current row rather than from the argument.
            vrcCurrentParcel = vrcView.GetCurrentObject() as ClE_DimensionParcel;
            using (Frm_DefaultSize vrlFrmDefaultSize = new Frm_DefaultSize(vrcCurrentParcel))
            {
                Cl_Model.Instance.SaveChanges();
                if (vrlFrmDefaultSize.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (vrcCurrentParcel.cdp_IsDefault)
                    {
                        // Excludes the edited parcel itself, so a parcel that was already the
                        // default does not trigger the question about replacing itself.
                        ClE_DimensionParcel vrlOldDefaultParcel = Cl_Model.Instance.ClE_DimensionParcel.FirstOrDefault(x => x.cdp_IsDefault && x.cdp_Id != vrcCurrentParcel.cdp_Id);
                        if (vrlOldDefaultParcel != null)
                        {
                            if (Cl_Common.Messages.Question("Istnieje już domyślny wymiar paczki. Czy zastąpić?"))
                            {
                                vrlOldDefaultParcel.cdp_IsDefault = false;
                            }
                            else
                            {
                                vrcCurrentParcel.cdp_IsDefault = false;
                            }
                        }
                    }
                    // Saves the edited parcel together with any old default that was cleared. On
                    // Cancel, the method returns false without calling SaveChanges after the
                    // dialog.
                    Cl_Model.Instance.SaveChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool Remove(ClE_DimensionParcel vrpChoosedObject)
        {
            if (Cl_Common.Messages.Question("Czy na pewno usunąć?"))
            {
                // Nothing is removed or saved when the user declines.
                Cl_Model.Instance.ClE_DimensionParcel.Remove(vrpChoosedObject);
                Cl_Model.Instance.SaveChanges();
                return true;
            }

            return false;
        }

        protected override void LoadDataSource()
        {
            // ToList loads the whole dimension table into the view at once.
            vrcView.DataSource = Cl_Model.Instance.ClE_DimensionParcel.ToList();
        }
    }
}
