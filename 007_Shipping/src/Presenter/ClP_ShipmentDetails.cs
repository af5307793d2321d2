/*
 * Presenter that gets the dictionary list from its own ClM_Dictionary, calling it with false, and
 * sets that list as the parcel-details view's data source.
 */
using Shipping.Business;
using Shipping.Interface;

namespace Shipping.Presenter
{

	internal class ClP_ShipmentDetails
	{
		private Shipping.Interface.I_ParcelDetails vrcView;
		private ClM_Dictionary vrcDictionary;

		public ClP_ShipmentDetails(Shipping.Interface.I_ParcelDetails vrpView)
		{
			vrcView = vrpView;
			vrcDictionary = new ClM_Dictionary();
		}

		public void GetDictionary()
		{
			vrcView.DictionaryDataSource = vrcDictionary.GetDictionaryList(false);
		}

	}
}
