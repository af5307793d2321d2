/*
 * Edits one parcel's dimensions, weight, content text and courier package type in a modal dialog.
 * On load it asks the presenter for the parcel type list, shows the matching type name, then
 * builds a courier-specific size control inside frmSize and copies the Parcel entity into it.
 * Saving validates the input, either through the control's own I_Validation check or through the
 * shipping API on a throwaway parcel built from the control. Only then does it copy the control's
 * values back into Parcel and close with DialogResult.OK. The size control in vruSize is the
 * shared state, so AddSizeUC must run before any method that reads or writes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Utilities;

namespace Shipping.View
{
    /// <summary>
    /// Implements I_Parcel so ClP_Parcel can drive the form; callers read the edited entity back
    /// through Parcel after an OK result.
    /// </summary>
    internal class Frm_Parcel : XtraForm, I_Parcel
    {
        /// <summary>
        /// Set when the dialog opens an existing parcel; only then can the load handler lock the
        /// controls.
        /// </summary>
        private bool vrcEdit;

        /// <summary>
        /// Set by LockControls; once true, closing the form no longer asks for confirmation.
        /// </summary>
        private bool vrcLocked;

        /// <summary>
        /// Passed unchanged to the shipping API's parcel validation in Save.
        /// </summary>
        private bool vrcInternationalShipment;

        /// <summary>
        /// Selects the branch taken by every courier-specific method below: control creation, form
        /// fill, entity fill and package type lookup.
        /// </summary>
        private Application.Shared.Courier.Enumeration.ECourierType vrcCourier;

        /// <summary>
        /// Created in the constructor with this form as its view; used only to load the parcel type
        /// list.
        /// </summary>
        private ClP_Parcel vrcPresenter;

        /// <summary>
        /// Courier-specific size control created by AddSizeUC. It is null until the form loads, and
        /// every fill, read and validate method depends on it.
        /// </summary>
        private I_Size vruSize;
        /// <summary>
        /// Supplies sh_par_type, which chooses the PPL control variant, the CZL shipment type and
        /// the InPost locker check. It also gives the fallback package type.
        /// </summary>
        private tb_cur_Shipment vrcShipment;

        /// <summary>
        /// Only stores the arguments; nothing courier-specific happens until the Load event,
        /// because the size control must be built after the designer layout exists.
        /// </summary>
        public Frm_Parcel(Application.Shared.Courier.Enumeration.ECourierType vrpCourier, tb_cur_Parcel vrpParcel, tb_cur_Shipment vrpShipment, bool vrpEdit, bool vrpIntenrationalShipment = false)
        {
            InitializeComponent();
            Parcel = vrpParcel;
            vrcEdit = vrpEdit;
            vrcCourier = vrpCourier;
            vrcPresenter = new ClP_Parcel(this);
            vrcShipment = vrpShipment;
            vrcInternationalShipment = vrpIntenrationalShipment;
        }

        /// <summary>
        /// Pushes the entity's values into vruSize; AddSizeUC must have run first. For PPL, only
        /// weight is set, and only when a package type is stored, because the PPL controls size the
        /// parcel by type and get null dimensions.
        /// </summary>
        private void FillForm()
        {
            int? nParType;
            // PPL with neither PPL interface (the generic control used when sh_par_type is not 2
            // or 3) receives no values at all here.
            if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PPL)
            {
                nParType = Parcel.par_packagetype;
                if (nParType.HasValue)
                {
                    if (vruSize is PPL.Interface.I_BusinessParcelSize part)
                    {
                        part.SetValues(Parcel.par_weight, null, null, null);
                        (vruSize as PPL.Interface.I_BusinessParcelSize).ParcelSize = (Utilities.PPL.Enumeration.E_PPLSize)Parcel.par_packagetype;
                    }

                    if (vruSize is PPL.Pocztex2021.Interface.I_Pocztex2021ParcelSize ppl2021)
                    {
                        ppl2021.SetValues(Parcel.par_weight, null, null, null);
                        (vruSize as PPL.Pocztex2021.Interface.I_Pocztex2021ParcelSize).SelectedPackageSize = (int)Parcel.par_packagetype;
                    }
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.CZL)
            {
                // CZL sets the shipment type first, presumably so ParcelTypeList matches it before
                // the stored package type is checked against that list.
                if (vruSize is Czechlogistik.Parcel.Interface.I_CzechlogistikParcel czechlogistikParcel)
                {
                    (vruSize as Czechlogistik.Parcel.Interface.I_CzechlogistikParcel).ShipmentType = (Application.Shared.Czechlogistik.Parcel.Enumeration.E_CZLParcelType)vrcShipment.sh_par_type;

                    nParType = Parcel.par_packagetype;
                    // A stored type missing from the list is cleared to null rather than forced,
                    // so the control never shows an id it does not offer.
                    if (nParType.HasValue && (vruSize as Czechlogistik.Parcel.Interface.I_CzechlogistikParcel).ParcelTypeList.Any(x => x.Id == Parcel.par_packagetype))
                    {
                        (vruSize as Czechlogistik.Parcel.Interface.I_CzechlogistikParcel).SelectedPackageType = Parcel.par_packagetype;
                    }
                    else
                    {
                        (vruSize as Czechlogistik.Parcel.Interface.I_CzechlogistikParcel).SelectedPackageType = null;
                    }
                }
            }
            else if (vrcCourier != Application.Shared.Courier.Enumeration.ECourierType.InPost)
            {
                if (vruSize is DPD.Interface.I_ParcelDPD)
                {
                    nParType = Parcel.par_packagetype;
                    if (nParType.HasValue)
                    {
                        (vruSize as DPD.Interface.I_ParcelDPD).PackageTypeDPD = Convert.ToInt32(Parcel.par_packagetype);
                    }
                }
                if (vruSize is PEKAES.Interface.I_ParcelPEKAES)
                {
                    // Convert.ToInt32 on a null nullable gives 0, so a parcel with no package type
                    // skips this block and keeps the control's defaults.
                    if (Convert.ToInt32(Parcel.par_packagetype) != 0)
                    {
                        (vruSize as PEKAES.Interface.I_ParcelPEKAES).PackageTypePEKAES = Convert.ToInt32(Parcel.par_packagetype);
                        (vruSize as PEKAES.Interface.I_ParcelPEKAES).ReturnablePackage = Convert.ToBoolean(Parcel.par_ReturnablePackage);
                    }

                    // A par_type of 0 means no shipment type is stored, and the control's default
                    // is kept.
                    if (Parcel.par_type != 0)
                    {
                        (vruSize as PEKAES.Interface.I_ParcelPEKAES).ShipmentTypePEKAES = Parcel.par_type;
                    }
                }

                if (vruSize is Ruch.Interface.I_RuchParcelSize)
                {
                    if (Convert.ToInt32(Parcel.par_packagetype) != 0)
                    {
                        (vruSize as Ruch.Interface.I_RuchParcelSize).SelectedPackageType = (int)Parcel.par_packagetype;
                    }
                }

                // All four measurements are copied for every non-InPost courier. A null length,
                // width or height is passed through as it is.
                vruSize.SetValues(Parcel.par_weight, Parcel.par_length, Parcel.par_width, Parcel.par_height);

                // AllegroOne repeats SetValues before selecting the package type, which keeps the
                // dimensions in place after the selection is made.
                if (vruSize is AllegroOne.Parcel.Interface.I_AllegroOneParcel && Parcel.par_packagetype.HasValue)
                {
                    vruSize.SetValues(Parcel.par_weight, Parcel.par_length, Parcel.par_width, Parcel.par_height);
                    (vruSize as AllegroOne.Parcel.Interface.I_AllegroOneParcel).SelectedPackageType = (int)Parcel.par_packagetype;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.InPost)
            {
                // For InPost locker shipments, no dimensions are copied into the control, since
                // the package type set in AddSizeUC defines the size.
                if (!new Utilities.InPost.Cl_InPostCourierTypeHelper().CheckIfInPostLocker(Convert.ToInt32(vrcShipment.sh_par_type)))
                {
                    vruSize.SetValues(Parcel.par_weight, Parcel.par_length, Parcel.par_width, Parcel.par_height);
                }
            }

            // A null content shows as an empty box; FillEntity turns an empty box back into null,
            // so a save round-trip keeps null.
            frtxtContent.EditValue = Parcel.par_content ?? string.Empty;
        }

        /// <summary>
        /// Copies the control back into Parcel. It runs only after validation passes in Save, so a
        /// rejected save leaves the entity untouched.
        /// </summary>
        private void FillEntity()
        {
            // GetValues must come first: it refreshes Length, ParcelHeight, Width and Weight from
            // the control's editors before they are read.
            vruSize.GetValues();
            Parcel.par_length = vruSize.Length;
            Parcel.par_height = vruSize.ParcelHeight;
            Parcel.par_width = vruSize.Width;
            Parcel.par_weight = vruSize.Weight;

            if (frtxtContent.Text == string.Empty)
            {
                Parcel.par_content = null;
            }
            else
            {
                Parcel.par_content = frtxtContent.Text;
            }

            FillAdditionalData();
        }

        /// <summary>
        /// Writes the courier-specific fields into Parcel. A courier whose control lacks the
        /// expected interface leaves those fields unchanged.
        /// </summary>
        private void FillAdditionalData()
        {
            if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PPL)
            {
                if (vruSize is PPL.Interface.I_BusinessParcelSize part)
                {
                    // The PPL business size enum is stored as its integer value; FillForm casts
                    // the same integer back to E_PPLSize.
                    Parcel.par_packagetype = (Int32)(part.ParcelSize);
                }

                if (vruSize is PPL.Pocztex2021.Interface.I_Pocztex2021ParcelSize ppl2021)
                {
                    Parcel.par_packagetype = ppl2021.SelectedPackageSize;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.UPS)
            {
                Parcel.par_packagetype = (vruSize as UPS.Interface.I_UPSParcel).SelectedPackageType;
                (Parcel as tb_cur_ParcelUPS).eup_DeclaredValue = (vruSize as UPS.Interface.I_UPSParcel).ParcelValue ?? (Parcel as tb_cur_ParcelUPS).eup_DeclaredValue;

                Parcel.par_nonstandard = null;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DHL)
            {
                if (vruSize is DHL.Interface.I_DHLParcel dhlParcelSize)
                {
                    Parcel.par_packagetype = (int)dhlParcelSize.PackageType;
                    Parcel.par_nonstandard = dhlParcelSize.Nonstandard;
                    // DHL keeps no parcel value, so any old value is cleared on save.
                    Parcel.par_value = null;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.FedEx)
            {
                if (vruSize is FedEx.Interface.I_FedExParcel fedExParcelSize)
                {
                    Parcel.par_packagetype = (int)fedExParcelSize.SelectedPackageType;
                    Parcel.par_nonstandard = fedExParcelSize.Nonstandard;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.InPost)
            {
                if (vruSize is InPost.Interface.I_InPostParcel inPostParcelTypes)
                {
                    Parcel.par_packagetype = (int)inPostParcelTypes.SelectedPackageType;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DPD)
            {
                if (vruSize is DPD.Interface.I_ParcelDPD)
                {
                    var dpdParcelTypes = (vruSize as DPD.Interface.I_ParcelDPD);
                    Parcel.par_packagetype = dpdParcelTypes.PackageTypeDPD;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PEKAES)
            {
                if (vruSize is PEKAES.Interface.I_ParcelPEKAES)
                {
                    var pekaesParcelTypes = (vruSize as PEKAES.Interface.I_ParcelPEKAES);
                    Parcel.par_packagetype = Convert.ToInt32(pekaesParcelTypes.PackageTypePEKAES);
                    Parcel.par_ReturnablePackage = Convert.ToBoolean(pekaesParcelTypes.ReturnablePackage);
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.Ruch)
            {
                if (vruSize is Ruch.Interface.I_RuchParcelSize ruchParcelSize)
                {
                    // Convert.ToInt32 maps a missing selection to 0, so the entity stores 0 rather
                    // than null for Ruch, CZL, AllegroOne and PEKAES.
                    Parcel.par_packagetype = Convert.ToInt32(ruchParcelSize.SelectedPackageType);
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.CZL)
            {
                if (vruSize is Czechlogistik.Parcel.Interface.I_CzechlogistikParcel czechlogistikParcel)
                {
                    Parcel.par_packagetype = Convert.ToInt32(czechlogistikParcel.SelectedPackageType);
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.AllegroOne)
            {
                if (vruSize is AllegroOne.Parcel.Interface.I_AllegroOneParcel allegroParcelSize)
                {
                    Parcel.par_packagetype = Convert.ToInt32(allegroParcelSize.SelectedPackageType);
                }
            }
            else
            {
                // Couriers without their own branch keep none of the courier-specific fields; all
                // three are reset to null.
                Parcel.par_packagetype = null;
                Parcel.par_value = null;
                Parcel.par_nonstandard = null;
            }
        }
        /// <summary>
        /// Returns true when the control reports invalid input, so true means "do not save". A
        /// control without I_Validation always yields false and never blocks the save.
        /// </summary>
        private bool ValidateParcel()
        {
            var filledParcel = false;

            if (vruSize is I_Validation validation)
            {
                filledParcel = !validation.IsValid();
            }

            return filledParcel;
        }

        /// <summary>
        /// Decides whether the parcel may be saved. PPL relies only on the control's own
        /// validation. DHL is checked by its control and also falls into the API branch, and every
        /// other courier is checked only by the API.
        /// </summary>
        private void Save()
        {
            // For PPL this default result stays in place, so only userControlParcel can stop the
            // save.
            var validation = new Shipping.API.Validation.Entity.ClE_ValidationResult();
            var userControlParcel = false;

            if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DHL)
            {
                userControlParcel = ValidateParcel();
            }

            // This is a separate if, not else-if, so the DHL result above is kept and DHL also
            // goes through the API validation in the else branch.
            if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PPL)
            {
                userControlParcel = ValidateParcel();
            }
            else
            {
                var api = new Shipping.API.Cl_Shipping(ShippingCommon.Cl_Common.Messages);

                // The API checks a detached copy built from the control, so a failed validation
                // does not touch Parcel.
                var parcel = FillParcel();
                validation = api.ValidateParcel(parcel, vrcCourier, Convert.ToInt32(vrcShipment.sh_par_type), vrcInternationalShipment);
            }

            // Saving needs both no API error and a valid control.
            if (!(validation.IsError || userControlParcel))
            {
                // Warnings do not block the save, but the user must confirm each time; declining
                // leaves the dialog open with nothing written.
                if (!validation.IsWarning || (validation.IsWarning && ShippingCommon.Cl_Common.Messages.Question("Zapisać pomimo ostrzeżeń?")))
                {
                    FillEntity();

                    // Setting DialogResult on a modal form closes it, and FormClosing then skips
                    // its confirmation because the result is OK.
                    DialogResult = DialogResult.OK;
                }
            }
            // API errors are passed to the logging handler with the validation message. A failed
            // control check alone gives no message here.
            if (validation.IsError)
            {
                ShippingCommon.Cl_Common.Log.HandleException(new Exception(validation.MessageError));
            }
        }

        /// <summary>
        /// Builds a new, unattached parcel holding the values the API needs. Unlike FillEntity, it
        /// keeps empty content as an empty string.
        /// </summary>
        private tb_cur_Parcel FillParcel()
        {
            vruSize.GetValues();
            var par = new tb_cur_Parcel
            {
                par_packagetype = GetPackageType(),
                par_length = vruSize.Length,
                par_height = vruSize.ParcelHeight,
                par_width = vruSize.Width,
                par_weight = vruSize.Weight,
                par_content = frtxtContent.Text,
                par_nonstandard = SetParcelNonStandardControl()
            };
            return par;
        }

        /// <summary>
        /// Returns the DHL control's non-standard flag, and false for every other courier or for a
        /// DHL form without the DHL interface.
        /// </summary>
        private bool? SetParcelNonStandardControl()
        {
            if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DHL && vruSize is DHL.Interface.I_DHLParcel dhlParcelSize)
            {
                return dhlParcelSize.Nonstandard;
            }

            return false;
        }

        /// <summary>
        /// Returns the package type for API validation, defaulting to 0. For example, a Ruch
        /// control with no selection gives Convert.ToInt32(null) = 0.
        /// </summary>
        private int GetPackageType()
        {
            var packageType = 0;
            if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PPL)
            {
                if (vruSize is PPL.Interface.I_BusinessParcelSize)
                {
                    // For the PPL business control this returns the shipment's sh_par_type, not
                    // the size chosen in the control.
                    packageType = (int)vrcShipment.sh_par_type;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.UPS)
            {
                // .Value throws InvalidOperationException when UPS, DHL or FedEx has no package
                // selected; btnSave_Click shows that message as a warning.
                packageType = (vruSize as UPS.Interface.I_UPSParcel).SelectedPackageType.Value;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DHL)
            {
                if (vruSize is DHL.Interface.I_DHLParcel dhlParcelSize)
                {
                    packageType = dhlParcelSize.PackageType.Value;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.FedEx)
            {
                if (vruSize is FedEx.Interface.I_FedExParcel fedExParcelSize)
                {
                    packageType = fedExParcelSize.SelectedPackageType.Value;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.InPost)
            {
                if (vruSize is InPost.Interface.I_InPostParcel inPostParcelTypes)
                {
                    packageType = Convert.ToInt32(inPostParcelTypes.SelectedPackageType);
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DPD)
            {
                if (vruSize is DPD.Interface.I_ParcelDPD)
                {
                    var dpdParcelTypes = (vruSize as DPD.Interface.I_ParcelDPD);
                    packageType = dpdParcelTypes.PackageTypeDPD;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PEKAES)
            {
                if (vruSize is PEKAES.Interface.I_ParcelPEKAES)
                {
                    var pekaesParcelTypes = (vruSize as PEKAES.Interface.I_ParcelPEKAES);
                    packageType = Convert.ToInt32(pekaesParcelTypes.PackageTypePEKAES);
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.Ruch)
            {
                if (vruSize is Ruch.Interface.I_RuchParcelSize ruchParcelSize)
                {
                    packageType = Convert.ToInt32(ruchParcelSize.SelectedPackageType);
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.CZL)
            {
                if (vruSize is Czechlogistik.Parcel.Interface.I_CzechlogistikParcel czechlogistikParcel)
                {
                    packageType = Convert.ToInt32(czechlogistikParcel.SelectedPackageType);
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.AllegroOne)
            {
                if (vruSize is AllegroOne.Parcel.Interface.I_AllegroOneParcel allegroParcelSize)
                {
                    packageType = Convert.ToInt32(allegroParcelSize.SelectedPackageType);
                }
            }
            else
            {
                // Couriers without a branch fall back to the shipment's parcel type, or 0 when
                // none is set.
                packageType = vrcShipment.sh_par_type ?? 0;
            }

            return packageType;
        }

        /// <summary>
        /// The presenter is expected to fill ParcelTypeDataSource through the I_Parcel view; the
        /// load handler reads that list right after.
        /// </summary>
        private void LoadParcelTypes()
        {
            vrcPresenter.LoadParcelType(vrcCourier);
        }
        /// <summary>
        /// Disables everything the user could edit. Only the buttons stay active, and the Save
        /// click still runs.
        /// </summary>
        private void LockControls()
        {
            Utilities.Cl_Utilities.DisableChildControls(gpcAdditionalFields);
            Utilities.Cl_Utilities.DisableChildControls(frmSize);
            Utilities.Cl_Utilities.DisableChildControls(gpcType);
            vrcLocked = true;
        }

        /// <summary>
        /// Creates the courier's size control, grows the form to fit it and docks it into frmSize.
        /// Example: a 150-pixel control in the 94-pixel panel adds 56 to Height; frmSize is
        /// anchored on all sides, so it grows by the same amount.
        /// </summary>
        private void AddSizeUC()
        {
            if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PPL)
            {
                // PPL picks its control from the shipment's parcel type: 2 gives the business size
                // control, 3 gives the Pocztex 2021 control, and any other value gives the generic
                // control plus 30 pixels.
                if (vrcShipment.sh_par_type == 2)
                {
                    vruSize = new PPL.UC_BusinessParcelSize();
                }
                else if (vrcShipment.sh_par_type == 3)
                {
                    vruSize = new PPL.Pocztex2021.View.UC_Pocztex2021ParcelSize(Parcel, (ShippingCommon.Utilities.E_PPLParcel)vrcShipment.sh_par_type);
                }
                else
                {
                    vruSize = new UC_SizeWithPossibilityChoose();
                    Height += 30;
                }
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.UPS)
            {
                vruSize = new UPS.UC_UPSParcel((Parcel as tb_cur_ParcelUPS));
                Height += (vruSize as UserControl).Size.Height - frmSize.Size.Height;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DHL)
            {
                if (ShippingCommon.Cl_Common.ShippingParameters.DHL24Enabled)
                {
                    vruSize = new DHL.UC_DHLParcel(Parcel);
                }
                else
                {
                    // This exception is caught in Frm_Parcel_Load and shown as an error, and the
                    // form then opens with no size control.
                    throw new ArgumentException("Brak wybranego typu obsługi przez kuriera DHL");
                }
                Height += (vruSize as UserControl).Size.Height - frmSize.Size.Height;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.FedEx)
            {
                vruSize = new FedEx.UC_FedExParcel(Parcel);
                Height += (vruSize as UserControl).Size.Height - frmSize.Size.Height;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.InPost)
            {
                // InPost and Ruch controls need a wider form. The content box grows by 60 to keep
                // its right edge in line.
                Width = 520;
                frtxtContent.Width = frtxtContent.Width + 60;

                vruSize = new UC_InPostParcel(Parcel, vrcShipment.sh_par_type);
                (vruSize as InPost.Interface.I_InPostParcel).ShipmentType = (Application.Shared.InPost.Parcel.Enumeration.EInPostParcelType)Parcel.par_type;
                // A new InPost parcel uses the default dimension from the shipping parameters when
                // that default is positive; an existing parcel keeps its stored type.
                if (!Parcel.par_packagetype.HasValue)
                {
                    if (ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultParcelDimension > 0)
                    {
                        (vruSize as InPost.Interface.I_InPostParcel).SelectedPackageType = ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultParcelDimension;
                    }
                }
                else
                {
                    (vruSize as InPost.Interface.I_InPostParcel).SelectedPackageType = Parcel.par_packagetype;
                }
                Height += (vruSize as UserControl).Size.Height - frmSize.Size.Height;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DPD)
            {
                vruSize = new DPD.View.UC_ParcelDPD();
                Height += (vruSize as UserControl).Size.Height - frmSize.Size.Height;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PEKAES)
            {
                vruSize = new PEKAES.View.UC_ParcelPEKAES();
                Height += (vruSize as UserControl).Size.Height - frmSize.Size.Height;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.Ruch)
            {
                Width = 520;
                frtxtContent.Width = frtxtContent.Width + 60;

                vruSize = new Ruch.View.UC_RuchParcelSize(Parcel, (vrcShipment as tb_cur_ShipmentRuch).DestinationCode);
                Height += (vruSize as UserControl).Size.Height - frmSize.Size.Height;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.CZL)
            {
                // CZL is the only courier-specific control added without resizing the form, so it
                // must fit the designer's 94-pixel panel.
                vruSize = new Czechlogistik.Parcel.View.UC_CzechlogistikParcel(Parcel, (int)vrcShipment.sh_par_type);
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.AllegroOne)
            {
                vruSize = new AllegroOne.Parcel.View.UC_AllegroOneParcel(Parcel);
                Height += (vruSize as UserControl).Size.Height - frmSize.Size.Height;
            }
            else
            {
                vruSize = new UC_SizeWithPossibilityChoose();
                Height += 30;
            }

            (vruSize as Control).Dock = DockStyle.Fill;
            frmSize.Controls.Add(vruSize as Control);
        }

        /// <summary>
        /// The entity being edited. FillEntity changes it in place, and FillForm reads it on load.
        /// </summary>
        public tb_cur_Parcel Parcel { get; set; }

        /// <summary>
        /// The getter casts the binding source's DataSource, so it only works after a
        /// List&lt;tb_dic_Value&gt; has been assigned through the setter.
        /// </summary>
        public List<tb_dic_Value> ParcelTypeDataSource
        {
            get
            {
                return (List<tb_dic_Value>)bsParcelType.DataSource;
            }
            set
            {
                bsParcelType.DataSource = value;
            }
        }

        #region Events

        /// <summary>
        /// Order matters: the type list must be loaded before the label lookup, and the size
        /// control must exist before FillForm copies values into it. Any exception stops the
        /// remaining steps and is shown as an error.
        /// </summary>
        private void Frm_Parcel_Load(object sender, EventArgs e)
        {
            try
            {
                LoadParcelTypes();

                // When no list entry matches par_type, the label keeps its designer text.
                if (ParcelTypeDataSource.Any(x => x.xv_obid == Parcel.par_type))
                {
                    lblParcelType.Text = ParcelTypeDataSource.FirstOrDefault(x => x.xv_obid == Parcel.par_type).xv_name;
                }

                AddSizeUC();
                FillForm();

                var isLicenceActive = Utilities.Cl_Utilities.CheckCourierActiveLicence(vrcCourier);

                // Content text is read-only for FedEx and InPost, but whatever was loaded is still
                // saved back by FillEntity.
                if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.FedEx || vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.InPost)
                {
                    frtxtContent.Enabled = false;
                }
                if (vrcEdit && Parcel.tb_cur_Shipment != null)
                {
                    // An existing parcel stays editable only with an active courier licence and a
                    // shipment status of 1 or 6; any other status locks the form.
                    if (!isLicenceActive || (Parcel.tb_cur_Shipment.sh_status != 1 && Parcel.tb_cur_Shipment.sh_status != 6))
                    {
                        LockControls();
                    }
                }
            }
            catch (Exception ex)
            {
                ShippingCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Any close other than a successful save asks for confirmation, including Cancel and the
        /// window's close box, unless the form is locked.
        /// </summary>
        private void Frm_Parcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK && !vrcLocked)
            {
                if (!Utilities.Cl_Utilities.CloseFormQuestion())
                {
                    // Cancelling the close keeps the dialog open with the user's edits intact.
                    e.Cancel = true;

                    return;
                }
            }
        }

        /// <summary>
        /// Exceptions from validation or saving, such as a missing package type in GetPackageType,
        /// are shown as warnings and the dialog stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Save();
            }
            catch (Exception ex)
            {
                ShippingCommon.Cl_Common.Messages.Warning(ex.Message);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the non-visual components (tooltip, error provider, binding source), which
        /// Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupControl gpcType;
        private GroupControl gpcAdditionalFields;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private LabelControl labelControl11;
        private TextEdit frtxtContent;
        private LabelControl labelControl5;
        /// <summary>
        /// Created with the form as its container but never given errors in this form's own code.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.Utils.ToolTipController frmToolTip;
        /// <summary>
        /// Holds the parcel type dictionary assigned through ParcelTypeDataSource.
        /// </summary>
        private BindingSource bsParcelType;
        private LabelControl lblParcelType;
        /// <summary>
        /// Host panel for the courier-specific size control; its designer height is the baseline
        /// AddSizeUC subtracts when growing the form.
        /// </summary>
        private PanelControl frmSize;

        /// <summary>
        /// Disposes the component container first, and only when called from Dispose(), before the
        /// base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the type group at the top, the anchored size panel in the middle, and the
        /// content group and buttons anchored to the bottom, so all of them follow the height
        /// changes made in AddSizeUC. Content is limited to 30 characters. The Cancel button's
        /// DialogResult closes the form through the FormClosing confirmation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcType = new GroupControl();
            this.lblParcelType = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.gpcAdditionalFields = new GroupControl();
            this.frtxtContent = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.btnSave = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.frmSize = new PanelControl();
            this.bsParcelType = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcType)).BeginInit();
            this.gpcType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAdditionalFields)).BeginInit();
            this.gpcAdditionalFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcelType)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcType
            // 
            this.gpcType.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gpcType.Controls.Add(this.lblParcelType);
            this.gpcType.Controls.Add(this.labelControl11);
            this.gpcType.Location = new System.Drawing.Point(4, 4);
            this.gpcType.Margin = new Padding(0, 0, 0, 3);
            this.gpcType.Name = "gpcType";
            this.gpcType.Size = new System.Drawing.Size(420, 60);
            this.gpcType.TabIndex = 0;
            this.gpcType.Text = "Paczka";
            // 
            // lblParcelType
            // 
            this.lblParcelType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblParcelType.Appearance.Options.UseFont = true;
            this.lblParcelType.Location = new System.Drawing.Point(80, 30);
            this.lblParcelType.Name = "lblParcelType";
            this.lblParcelType.Size = new System.Drawing.Size(40, 13);
            this.lblParcelType.TabIndex = 1;
            this.lblParcelType.Text = "paczka";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 30);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(54, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Typ paczki:";
            // 
            // frmToolTip
            // 
            this.frmToolTip.AutoPopDelay = 500;
            this.frmToolTip.InitialDelay = 50;
            // 
            // gpcAdditionalFields
            // 
            this.gpcAdditionalFields.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gpcAdditionalFields.Controls.Add(this.frtxtContent);
            this.gpcAdditionalFields.Controls.Add(this.labelControl5);
            this.gpcAdditionalFields.Location = new System.Drawing.Point(4, 166);
            this.gpcAdditionalFields.Margin = new Padding(0, 3, 0, 7);
            this.gpcAdditionalFields.Name = "gpcAdditionalFields";
            this.gpcAdditionalFields.Size = new System.Drawing.Size(420, 60);
            this.gpcAdditionalFields.TabIndex = 2;
            this.gpcAdditionalFields.Text = "Dodatkowe pola";
            // 
            // frtxtContent
            // 
            this.frtxtContent.Location = new System.Drawing.Point(80, 30);
            this.frtxtContent.Name = "frtxtContent";
            this.frtxtContent.Properties.MaxLength = 30;
            this.frtxtContent.Size = new System.Drawing.Size(304, 20);
            this.frtxtContent.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Zawartość:";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(265, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Zapisz";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(346, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Anuluj";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // frmSize
            // 
            this.frmSize.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.frmSize.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmSize.Location = new System.Drawing.Point(4, 68);
            this.frmSize.Name = "frmSize";
            this.frmSize.Size = new System.Drawing.Size(420, 94);
            this.frmSize.TabIndex = 1;
            // 
            // bsParcelType
            // 
            this.bsParcelType.DataSource = typeof(tb_dic_Value);
            // 
            // Frm_Parcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 270);
            this.Controls.Add(this.frmSize);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gpcAdditionalFields);
            this.Controls.Add(this.gpcType);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Parcel";
            this.Padding = new Padding(4);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Paczka";
            this.FormClosing += new FormClosingEventHandler(this.Frm_Parcel_FormClosing);
            this.Load += new EventHandler(this.Frm_Parcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcType)).EndInit();
            this.gpcType.ResumeLayout(false);
            this.gpcType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAdditionalFields)).EndInit();
            this.gpcAdditionalFields.ResumeLayout(false);
            this.gpcAdditionalFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcelType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
