/*
 * Supplies the completion-stage flag ids for WarehouseShipment documents from the WS entries of
 * the additional parameters.
 */
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
{
   public class Cl_WSParametersFlagIdGetter : I_FlagIdGetter
   {
      private readonly I_IssueManagementParameters vrcParameters;

      public Cl_WSParametersFlagIdGetter(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      public int? GetToCompletionFlag()
      {
         return vrcParameters.AddionalParameters.WSToCompletionFlag;
      }

      public int? GetCompletingFlag()
      {
         return vrcParameters.AddionalParameters.WSCompletingFlag;
      }

      public int? GetFinishedFlag()
      {
         return vrcParameters.AddionalParameters.WSFinishedFlag;
      }

      /// <summary>
      /// Read when completion is cancelled. With a null value the rejected stage leaves the
      /// shipment's flag unchanged, while related documents may still change.
      /// </summary>
      public int? GetRejectedFlag()
      {
         return vrcParameters.AddionalParameters.WSRejectedFlag;
      }
   }
}
