/*
 * Lookup control listing PEKAES package types, whose list follows the ShipmentType property.
 * Setting ShipmentType starts a background task that stores the value, loads the package types for
 * it through Cl_PEKAESHelper and assigns them as DataSource on the UI thread. CreatePresenter
 * pairs the control with ClP_PackageTypePEKAESLookUpEdit, whose loader fills DataSource only while
 * it is still empty.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Reflection;
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities.CustomControl.Package.Interface;
using Shipping.Utilities.CustomControl.Package.View;
using Shipping.Utilities.PEKAES.Controls.Interface;
using Shipping.Utilities.PEKAES.Controls.Presenter;
using Shipping.View.PEKAES;
using static ShippingCommon.Cl_Common;
using ShippingCommon.Utilities;

namespace Shipping.Utilities.PEKAES.Controls.View
{
    class Cl_PackageTypePEKAESLookUpEdit : Cl_PackageLookUpEditBase, I_PackageTypePEKAESLookUpEdit
    {
        /// <summary>
        /// Written only inside the setter's task, and only at run time with a connection string
        /// set, so the getter can return the previous value right after an assignment.
        /// </summary>
        private E_PEKAESShipmentType vrcShipmentType;

        public Cl_PackageTypePEKAESLookUpEdit()
            : base()
        {
        }

        public E_PEKAESShipmentType ShipmentType
        {
            get
            {
                return this.vrcShipmentType;
            }

            set
            {
                Task.Run(() =>
                {
                    if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode() && Cl_Connection.ConnectionString != null)
                    {
                        this.vrcShipmentType = value;
                        Cl_PEKAESHelper pekaesHelper = new Cl_PEKAESHelper();
                        List<Cl_DictionaryType> vrlPackageType = new List<Cl_DictionaryType>();
                        // Each returned value becomes a Cl_DictionaryType, with xv_obid converted
                        // to an int id and xv_name as the text.
                        foreach (var item in pekaesHelper.GetPackageTypes(3, this.vrcShipmentType))
                        {
                            vrlPackageType.Add(new Cl_DictionaryType(Convert.ToInt32(item.xv_obid), item.xv_name));
                        }

                        // The assignment is marshalled onto the UI thread when the control's
                        // handle requires it.
                        this.InvokeOnUiThreadIfRequired(() =>
                        {
                            this.DataSource = vrlPackageType;
                        });
                    }
                });
            }
        }

        protected override ClP_BaseLookUp<Cl_DictionaryType> CreatePresenter()
        {
            return new ClP_PackageTypePEKAESLookUpEdit(this);
        }
    }
}
