/*
 * Supplies the completion-stage flag ids for WarehouseTransfert documents from the WT entries of
 * the additional parameters.
 */
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
{
   public class Cl_WTParametersFlagIdGetter : I_FlagIdGetter
   {
      private readonly I_IssueManagementParameters vrcParameters;

      public Cl_WTParametersFlagIdGetter(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      /// <summary>
      /// Read when a document is sent to completion; each call goes back to the parameters, so this
      /// getter caches no value.
      /// </summary>
      public int? GetToCompletionFlag()
      {
         return vrcParameters.AddionalParameters.WTToCompletionFlag;
      }

      public int? GetCompletingFlag()
      {
         return vrcParameters.AddionalParameters.WTCompletingFlag;
      }

      public int? GetFinishedFlag()
      {
         return vrcParameters.AddionalParameters.WTFinishedFlag;
      }

      public int? GetRejectedFlag()
      {
         return vrcParameters.AddionalParameters.WTRejectedFlag;
      }
   }
}
