/*
 * Backs the country lookup editor: the base lookup presenter shows pa_Nazwa as the text, stores
 * pa_Id as the value and lists one column of names. LoadDataSource copies
 * Cl_Model.Instance.CountryList() into a list on the view, and NullText supplies the placeholder
 * shown while no country is chosen.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using Shipping.Context;
using Shipping.Model;
using System;
using System.Linq;
using System.Reflection;

namespace Shipping.Presenter
{
    class ClP_CountryLookUpEdit : ClP_BaseLookUp<ClE_Country>
    {
        protected override PropertyInfo DisplayMember
        {
            get { return GetProperty<String>(e => e.pa_Nazwa); }
        }

        public ClP_CountryLookUpEdit(I_BaseList<ClE_Country> vrpView)
            : base(vrpView)
        {
            AddColumn(GetProperty<String>(e => e.pa_Nazwa), "Państwo");
        }

        public override void LoadDataSource()
        {
            vrcView.DataSource = Cl_Model.Instance.CountryList().ToList();
        }

        protected override string NullText
        {
            get
            {
                return "Wybierz państwo";
            }
        }

        protected override PropertyInfo ValueMember
        {
            get { return GetProperty<int>(e => e.pa_Id); }
        }
    }
}
