/*
 * Supplies the to-completion, completing, finished and rejected flag ids for Sales documents from
 * the SI entries of the additional parameters.
 */
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
{
   public class Cl_SIParametersFlagIdGetter : I_FlagIdGetter
   {
      private readonly I_IssueManagementParameters vrcParameters;

      public Cl_SIParametersFlagIdGetter(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      public int? GetToCompletionFlag()
      {
         return vrcParameters.AddionalParameters.SIToCompletionFlag;
      }

      /// <summary>
      /// Used by StartCompletion; for example, starting completion of a Sales document writes
      /// SICompletingFlag, or nothing when it is null.
      /// </summary>
      public int? GetCompletingFlag()
      {
         return vrcParameters.AddionalParameters.SICompletingFlag;
      }

      public int? GetFinishedFlag()
      {
         return vrcParameters.AddionalParameters.SIFinishedFlag;
      }

      public int? GetRejectedFlag()
      {
         return vrcParameters.AddionalParameters.SIRejectedFlag;
      }
   }
}
