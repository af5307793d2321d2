/*
 * Supplies the completion-stage flag ids for SalesOrder documents from the SO entries of the
 * additional parameters, returning null where none is set.
 */
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
{
   public class Cl_SOParametersFlagIdGetter : I_FlagIdGetter
   {
      private readonly I_IssueManagementParameters vrcParameters;

      public Cl_SOParametersFlagIdGetter(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      public int? GetToCompletionFlag()
      {
         return vrcParameters.AddionalParameters.SOToCompletionFlag;
      }

      public int? GetCompletingFlag()
      {
         return vrcParameters.AddionalParameters.SOCompletingFlag;
      }

      /// <summary>
      /// Read when completion ends, for the source document itself or for a related SalesOrder
      /// reached through the related-document getter.
      /// </summary>
      public int? GetFinishedFlag()
      {
         return vrcParameters.AddionalParameters.SOFinishedFlag;
      }

      public int? GetRejectedFlag()
      {
         return vrcParameters.AddionalParameters.SORejectedFlag;
      }
   }
}
