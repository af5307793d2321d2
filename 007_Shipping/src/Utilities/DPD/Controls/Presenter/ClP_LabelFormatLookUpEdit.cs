/*
 * Provides the label-format options of a lookup control, read from the DPD dictionary of the
 * program in the current license. LoadDataSource keeps only that dictionary's LabelFormat values
 * and passes them to the view as Cl_DictionaryType items. The overrides bind the display to
 * TypeName and the value to TypeValue and set the empty-selection prompt.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.Reflection;
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities.DPD.Controls.Interface;
using ShippingCommon;
using System;
using System.Linq;

namespace Shipping.Utilities.DPD.Controls.Presenter
{
    class ClP_LabelFormatLookUpEdit : elmeTia.Controls.BaseLookUp.Presenter.ClP_BaseLookUp<elmeTia.Utilities.Reflection.Cl_DictionaryType>
    {
        public ClP_LabelFormatLookUpEdit(I_LabelFormatLookUpEdit vrpView)
            : base(vrpView)
        {
            // A single TypeName column is shown, with this header text.
            this.AddColumn(typeof(elmeTia.Utilities.Reflection.Cl_DictionaryType).GetProperty("TypeName"), "Format etykiety");
        }

        public override void LoadDataSource()
        {
            using (Cl_MyContext MyContext = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
            {
                // xv_int1 holds the category, so one DPD dictionary serves every lookup and only
                // LabelFormat rows are taken here. First throws if the program has no DPD
                // dictionary, and ToList must run inside the using block so all rows are read
                // while the context is open.
                this.vrcView.DataSource =
                    MyContext.tb_dic_Dictionary.First(y => y.xd_type == (int)E_DictionaryType.DPD &&
                        y.xd_prid == Cl_Common.Common.CurrentLicense.ProgramId).tb_dic_Value.Where(x => x.xv_int1 == (int)Enumeration.E_DictionaryDPD.LabelFormat).Select(z =>
                            new Cl_DictionaryType(Convert.ToInt32(z.xv_obid), z.xv_name)).ToList();
            }
        }

        protected override System.Reflection.PropertyInfo DisplayMember
        {
            get
            {
                return typeof(elmeTia.Utilities.Reflection.Cl_DictionaryType).GetProperty("TypeName");
            }
        }

        protected override string NullText
        {
            get
            {
                return "Wybierz format etykiety";
            }
        }

        protected override System.Reflection.PropertyInfo ValueMember
        {
            get
            {
                return typeof(elmeTia.Utilities.Reflection.Cl_DictionaryType).GetProperty("TypeValue");
            }
        }
    }
}
