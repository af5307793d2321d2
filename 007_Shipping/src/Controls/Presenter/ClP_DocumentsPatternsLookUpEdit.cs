using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Utilities;
using Shipping.Context;
using Shipping.Controls.Interface;
using Shipping.Model;
using Shipping.Utilities;
using elmeTia.Utilities.Reflection;
using System.Linq;
using System.Reflection;
using ShippingCommon.Utilities;

namespace Shipping.Controls.Presenter
{
    /// <summary>
    /// Klasa konkretyzujaca prezentera
    /// </summary>
    internal class ClP_DocumentsPatternsLookUpEdit : ClP_BaseLookUp<Cl_DictionaryType>
    {
        /// <summary>
        /// Loader wzorców wydruku.
        /// </summary>
        private Cl_PrintPatternLoader vrcPrintPatternList;

        /// <summary>
        /// Konstruktor prezentera
        /// </summary>
        /// <param name="vrpView"></param>
        public ClP_DocumentsPatternsLookUpEdit(I_DocumentsPatternsLookUpEdit vrpView)
            : base(vrpView)
        {
            // The column header differs from the DHL lookup, but display and value members are the
            // same TypeName/TypeValue pair.
            base.AddColumn(typeof(Cl_DictionaryType).GetProperty("TypeName"), "Wzorzec");
            vrcPrintPatternList = new Shipping.Utilities.Cl_PrintPatternLoader();
        }

        /// <summary>
        /// Metoda ładującą źródło danych
        /// </summary>
        public override void LoadDataSource()
        {
            // The context is opened and disposed around the load but is not passed to the loader,
            // so the list does not come from this context.
            using (Cl_MyContext lvcContext = new Cl_MyContext(Shipping.Model.Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
            {
                // The pattern type enum is cast to int for the loader, so enum values must match
                // the loader's numeric pattern codes.
                vrcView.DataSource = vrcPrintPatternList.CreatePrintPatternList((int)this.View.PrintPatternType).ToList();
            }
        }

        /// <summary>
        /// Właściwość z informacją o polu, które jest wyświetlane
        /// </summary>
        protected override PropertyInfo DisplayMember
        {
            get { return typeof(Cl_DictionaryType).GetProperty("TypeName"); }
        }

        /// <summary>
        /// Tekst w przypadku braku zaznaczonej wartości
        /// </summary>
        protected override string NullText
        {
            get { return "Wybierz wzorzec"; }
        }

        /// <summary>
        /// Właściwość z informacją o polu, które jest wartoscią pola
        /// </summary>
        protected override PropertyInfo ValueMember
        {
            get { return typeof(Cl_DictionaryType).GetProperty("TypeValue"); }
        }

        /// <summary>
        /// Widok
        /// </summary>
        private I_DocumentsPatternsLookUpEdit View
        {
            // Returns null if the view is not I_DocumentsPatternsLookUpEdit; the constructor only
            // accepts that interface, so here it is always set.
            get { return vrcView as I_DocumentsPatternsLookUpEdit; }
        }
    }
}
