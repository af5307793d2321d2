namespace Shipping.View.PPL.OfficeOfOriginSelector.Entity
{
	public class ClE_PackagesCollectionByOfficeOfOrigin
	{
	}
}
