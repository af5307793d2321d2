/*
 * Presenter for the package lookup. It lists Cl_DictionaryType items by TypeName in a single
 * column and binds TypeValue as the selected value. It cannot load data itself, so a derived
 * presenter must override LoadDataSource.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;
using System;
using System.Reflection;

namespace Shipping.Utilities.CustomControl.Package.Presenter
{
    class ClP_PackageLookUpEditBase : elmeTia.Controls.BaseLookUp.Presenter.ClP_BaseLookUp<elmeTia.Utilities.Reflection.Cl_DictionaryType>
    {
        /// <summary>
        /// The view must also implement I_BaseList&lt;Cl_DictionaryType&gt;, or this cast throws
        /// InvalidCastException.
        /// </summary>
        public ClP_PackageLookUpEditBase(Interface.I_PackageLookUpEditBase vrpView) : base((I_BaseList<Cl_DictionaryType>)vrpView)
        {
            base.AddColumn(typeof(Cl_DictionaryType).GetProperty("TypeName"), "Opakowanie");
        }

        public override void LoadDataSource()
        {
            throw new ArgumentException("Należy nadpisać metodę LoadDataSource");
        }

        protected override PropertyInfo DisplayMember => typeof(Cl_DictionaryType).GetProperty("TypeName");

        protected override string NullText => "Wybierz rodzaj opakowania";

        protected override PropertyInfo ValueMember => typeof(Cl_DictionaryType).GetProperty("TypeValue");
    }
}
