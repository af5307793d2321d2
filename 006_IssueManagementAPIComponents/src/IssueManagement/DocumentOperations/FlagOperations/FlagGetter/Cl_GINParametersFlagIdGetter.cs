/*
 * Supplies the four completion-stage flag ids for GIN documents, each read straight from the
 * additional parameters at call time.
 */
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
{
   public class Cl_GINParametersFlagIdGetter : I_FlagIdGetter
   {
      private readonly I_IssueManagementParameters vrcParameters;

      public Cl_GINParametersFlagIdGetter(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      /// <summary>
      /// A null result means no flag is configured for this stage, and the flag changer then leaves
      /// the document's flag as it is.
      /// </summary>
      public int? GetToCompletionFlag()
      {
         return vrcParameters.AddionalParameters.GINToCompletionFlag;
      }

      public int? GetCompletingFlag()
      {
         return vrcParameters.AddionalParameters.GINCompletingFlag;
      }

      public int? GetFinishedFlag()
      {
         return vrcParameters.AddionalParameters.GINFinishedFlag;
      }

      public int? GetRejectedFlag()
      {
         return vrcParameters.AddionalParameters.GINRejectedFlag;
      }
   }
}
