/*
 * Presenter for the PEKAES package-type lookup that fills its view's list from the program's
 * PEKAES dictionary in the database. The base class receives the view. LoadDataSource runs only at
 * run time with a connection string set, and only while the view has no DataSource, so an existing
 * list is kept and repeated calls do not query again.
 */
using System;
using System.Linq;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Reflection;
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities.CustomControl.Package.Interface;
using Shipping.Utilities.CustomControl.Package.Presenter;
using Shipping.Utilities.PEKAES.Controls.Interface;
using static ShippingCommon.Cl_Common;

namespace Shipping.Utilities.PEKAES.Controls.Presenter
{
    class ClP_PackageTypePEKAESLookUpEdit : ClP_PackageLookUpEditBase
    {

        public ClP_PackageTypePEKAESLookUpEdit(I_PackageLookUpEditBase vrpView)
            : base(vrpView)
        {
        }

        /// <summary>
        /// Uses 'as', so the result is null when the view does not implement
        /// I_PackageTypePEKAESLookUpEdit.
        /// </summary>
        private I_PackageTypePEKAESLookUpEdit View
        {
            get
            {
                return this.vrcView as I_PackageTypePEKAESLookUpEdit;
            }
        }
        public override void LoadDataSource()
        {
            if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode() && Cl_Connection.ConnectionString != null)
            {
                // The context lives only for this block, and ToList builds the list before the
                // context is disposed.
                using (Cl_MyContext vrlEntities = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
                {
                    if (this.vrcView.DataSource == null)
                    {
                        // Takes the PEKAES dictionary for the current program and keeps its
                        // package type values with a non-zero id; First throws if that dictionary
                        // does not exist.
                        this.vrcView.DataSource = vrlEntities.tb_dic_Dictionary.First(y => y.xd_type == (int)E_DictionaryType.PEKAES && y.xd_prid == Common.CurrentLicense.ProgramId).tb_dic_Value.Where(x => x.xv_int1 == (int)Enumeration.E_PEKAESDictionary.PackageType && Convert.ToInt32(x.xv_obid) != 0).Select(z => new
                        Cl_DictionaryType(Convert.ToInt32(z.xv_obid), z.xv_name)).ToList();
                    }
                }
            }
        }
    }
}
