/*
 * Supplies the completion-stage flag ids for Receipt documents, taken from the BillOfSale entries
 * of the additional parameters rather than from receipt-named ones.
 */
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
{
   public class Cl_ReceiptParametersFlagIdGetter : I_FlagIdGetter
   {
      private readonly I_IssueManagementParameters vrcParameters;

      public Cl_ReceiptParametersFlagIdGetter(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      /// <summary>
      /// Parameters are read on every call, so a changed setting applies to the next flag change; a
      /// null value skips the flag write.
      /// </summary>
      public int? GetToCompletionFlag()
      {
         return vrcParameters.AddionalParameters.BillOfSaleToCompletionFlag;
      }

      public int? GetCompletingFlag()
      {
         return vrcParameters.AddionalParameters.BillOfSaleCompletingFlag;
      }

      public int? GetFinishedFlag()
      {
         return vrcParameters.AddionalParameters.BillOfSaleFinishedFlag;
      }

      public int? GetRejectedFlag()
      {
         return vrcParameters.AddionalParameters.BillOfSaleRejectedFlag;
      }
   }
}
