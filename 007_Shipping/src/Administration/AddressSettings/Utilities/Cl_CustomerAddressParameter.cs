using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Utilities;
using Shipping.AddressSetter;

namespace Shipping.Administration.AddressSettings.Utilities
{
	/// <summary>
	/// Parametry modułu ustalania adresu
	/// </summary>
	internal class Cl_CustomerAddressParameter : Cl_ParameterBase
	{
		#region Constructors

		/// <summary>
		/// Konstruktor
		/// </summary>
		public Cl_CustomerAddressParameter() : base(3009) { }

		#endregion

		#region Methods

		/// <summary>
		/// Inicjalizacja parametrów
		/// </summary>
		protected override void Init()
		{
			// Each document kind gets its own custom-field name setting; all four default to
			// "(Brak)", entered manually, until a field is picked.
			this.InitParamWithDescription(Cl_CustomerAddressParameterName.cnsSIOwnFieldName, Cl_CustomerAddressParameterName.cnsSIOwnFieldName, "(Brak)", E_DefaultValueType.Global);
			this.InitParamWithDescription(Cl_CustomerAddressParameterName.cnsWSOwnFieldName, Cl_CustomerAddressParameterName.cnsWSOwnFieldName, "(Brak)", E_DefaultValueType.Global);
			this.InitParamWithDescription(Cl_CustomerAddressParameterName.cnsBoSNOwnFieldName, Cl_CustomerAddressParameterName.cnsBoSNOwnFieldName, "(Brak)", E_DefaultValueType.Global);
			this.InitParamWithDescription(Cl_CustomerAddressParameterName.cnsSOOwnFieldName, Cl_CustomerAddressParameterName.cnsSOOwnFieldName, "(Brak)", E_DefaultValueType.Global);
		}

		#endregion

		#region Properties

		/// <summary>Zwraca nazwe pola wlasnego dla faktur</summary>
		public string SIOwnFieldName
		{
			get
			{
				// The stored value is read through ToString on every access, so a changed setting
				// is seen without rebuilding this object.
				return this[Cl_CustomerAddressParameterName.cnsSIOwnFieldName].ToString();
			}
		}
		/// <summary>Zwraca nazwe pola wlasnego dla WZ</summary>
		public string WSOwnFieldName
		{
			get
			{
				return this[Cl_CustomerAddressParameterName.cnsWSOwnFieldName].ToString();
			}
		}
		/// <summary>Zwraca nazwe pola wlasnego dla zamowien klienta</summary>
		public string SOOwnFieldName
		{
			get
			{
				return this[Cl_CustomerAddressParameterName.cnsSOOwnFieldName].ToString();
			}
		}
		/// <summary>Zwraca nazwe pola wlasnego dla belk własnych zewnętrznych</summary>
		public string BoSNOwnFieldName
		{
			get
			{
				return this[Cl_CustomerAddressParameterName.cnsBoSNOwnFieldName].ToString();
			}
		}

		#endregion
	}
}
