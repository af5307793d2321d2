/*
 * Loads the package types offered by a lookup; the constructor only forwards the view and adds no
 * columns of its own. LoadDataSource reads the PackageType values of the DPD dictionary for the
 * current license's program and sets them on the view as Cl_DictionaryType items.
 */
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities.CustomControl.Package.Interface;
using Shipping.Utilities.CustomControl.Package.Presenter;
using Shipping.Utilities.DPD.Controls.Interface;
using ShippingCommon;
using System;
using System.Linq;

namespace Shipping.Utilities.DPD.Controls.Presenter
{
    class ClP_PackageTypeLookUpEdit : ClP_PackageLookUpEditBase
    {
        public ClP_PackageTypeLookUpEdit(I_PackageLookUpEditBase vrpView)
            : base(vrpView)
        {

        }

        public override void LoadDataSource()
        {
            using (Cl_MyContext MyContext = new Cl_MyContext(Cl_Model.CreateConnString(elmeTia.Utilities.Cl_Connection.ConnectionString)))
            {
                // The customer-package entry is left out by comparing xv_obid, converted to int,
                // with eTypePackage.CustomerPackage, so it never appears in this list. First
                // throws when the program has no DPD dictionary.
                this.vrcView.DataSource =
                    MyContext.tb_dic_Dictionary.First(y => y.xd_type == (int)E_DictionaryType.DPD &&
                        y.xd_prid == Cl_Common.Common.CurrentLicense.ProgramId).tb_dic_Value.Where(x => x.xv_int1 == (int)Enumeration.E_DictionaryDPD.PackageType &&
                            Convert.ToInt32(x.xv_obid) != (int)Shipping.Utilities.DPD.eTypePackage.CustomerPackage).Select(z => new elmeTia.Utilities.Reflection.Cl_DictionaryType(
                                Convert.ToInt32(z.xv_obid), z.xv_name)).ToList();
            }
        }
    }
}
