namespace Shipping.View.PPL.OfficeOfOriginSelector.Entity
{
	/// <summary>
	/// One open packages collection (buffer) of the postal sender service, with its office of origin.
	/// </summary>
	public class ClE_PackagesCollectionByOfficeOfOrigin
	{
		public Cl_PPLWebService.buforType Buffor { get; set; }

		public override string ToString()
		{
			return string.Format("{0} - {1} ({2}, {3:d})", Buffor.idBufor, Buffor.opis, Buffor.urzadNadania, Buffor.dataNadania);
		}
	}
}
