/*
 * Creates a new warranty card API object on each GetAPI call, using the user and connection string
 * fetched at that moment, so the next call picks up any change to either.
 */
using IssueManagementAPI.Components.UserGetter;
using IssueManagementAPI.InversionOfControl;
using inWarrantyCard;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions.WarriantyCards
{
	public class Cl_WarriantyCardAPIWrapper : I_WarriantyCardAPIWrapper
	{
		readonly I_ConnectionStringGetter vrcConnectionStringGetter;
		readonly I_UserGetter vrcUserGetter;

		public Cl_WarriantyCardAPIWrapper(I_ConnectionStringGetter vrpConnectionStringGetter, I_UserGetter vrpUserGetter)
		{
			this.vrcConnectionStringGetter = vrpConnectionStringGetter;
			this.vrcUserGetter = vrpUserGetter;
		}

		public I_WarrantyCardAPI GetAPI()
		{
			return new Cl_WarrantyCardAPI(vrcUserGetter.GetUser(), vrcConnectionStringGetter.GetConnectionString());
		}
	}
}
