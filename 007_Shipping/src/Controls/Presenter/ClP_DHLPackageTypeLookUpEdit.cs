using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Utilities.Reflection;
using Shipping.Model;
using Shipping.Utilities;
using System.Linq;
using System.Reflection;

namespace Shipping.Controls.Presenter
{
    /// <summary>
    /// Klasa konkretyzujaca prezentera
    /// </summary>
    public class ClP_DHLPackageTypeLookUpEdit : ClP_BaseLookUp<Cl_DictionaryType>
    {
        /// <summary>
        /// Loader typów opakowań.
        /// </summary>
        private Utilities.DHL.PackageType.Cl_DHLPackageTypeLoader vrcDHLPackageTypeLoader;

        /// <summary>
        /// Konstruktor prezentera
        /// </summary>
        /// <param name="vrpView"></param>
        public ClP_DHLPackageTypeLookUpEdit(I_BaseList<Cl_DictionaryType> vrpView)
            : base(vrpView)
        {
            // The column and DisplayMember both use TypeName, so the grid and the edit text show
            // the same name.
            base.AddColumn(typeof(Cl_DictionaryType).GetProperty("TypeName"), "Opakowanie");
            // The loader is created once per presenter and reused on every load.
            vrcDHLPackageTypeLoader = new Shipping.Utilities.DHL.PackageType.Cl_DHLPackageTypeLoader();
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
            get { return "Wybierz opakowanie"; }
        }

        /// <summary>
        /// Właściwość z informacją o polu, które jest wartoscią pola
        /// </summary>
        protected override PropertyInfo ValueMember
        {
            // TypeValue is the stored value, which is why the view's SetValue and filters compare
            // against TypeValue.
            get { return typeof(Cl_DictionaryType).GetProperty("TypeValue"); }
        }

        /// <summary>
        /// Metoda ładującą źródło danych
        /// </summary>
        public override void LoadDataSource()
        {
            // ToList materialises a new list on each load, replacing any filtering applied earlier
            // by the view.
            vrcView.DataSource = vrcDHLPackageTypeLoader.CreatePackageTypeList().ToList();

        }
    }
}
