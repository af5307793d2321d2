using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Controls.BaseForms.Interface;
using Shipping.Model;
using Shipping.Utilities;
using System.ComponentModel;
using elmeTia.Utilities.Reflection;
using Shipping.Controls.Presenter;
using Shipping.Context;
using Shipping.Controls.Interface;
using ShippingCommon.Utilities;

namespace Shipping.Controls.View
{
    /// <summary>
    /// Klasa obsługująca kontrolkę wyboru wzorca dokumentu.
    /// W tym miejscu wderujlismy kontrolkę LookUpEdit nad <see cref="Cl_DictionaryType"/>.
    /// </summary>
    internal class Cl_DocumentsPatternsLookUpEdit : Cl_BaseLookUpEdit<Cl_DictionaryType>, I_DocumentsPatternsLookUpEdit
    {
        /// <summary>
        /// Metoda wytworcza prezentera
        /// </summary>
        /// <returns></returns>
        protected override ClP_BaseLookUp<Cl_DictionaryType> CreatePresenter()
        {
            // The presenter reads PrintPatternType from this view when loading, so the property
            // must be set before the data source is loaded.
            return new Shipping.Controls.Presenter.ClP_DocumentsPatternsLookUpEdit(this);
        }

        /// <summary>
        /// Typ wzorca wydruku
        /// </summary>
        [Category("elmeTia"), Description("Wybór wzorca dokumentu żródłowego."), Browsable(true)]
        public E_PrintPatternType PrintPatternType { get; set; }
    }

}
