/*
 * Chooses the parameter-backed flag id getter that matches a document type, so callers can ask for
 * a stage flag without knowing which parameters hold it.
 */
using System;
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
{
   public class Cl_DocumentFlagGetter : I_DocumentFlagGetter
   {
      private readonly I_IssueManagementParameters vrcParameters;

      public Cl_DocumentFlagGetter(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      /// <summary>
      /// Returns a new getter on each call; for example, Receipt maps to the getter reading the
      /// BillOfSale flag parameters. Only Sales, WarehouseShipment, SalesOrder, Receipt,
      /// WarehouseTransfert and GIN are mapped. Any other type throws ArgumentException, which
      /// aborts the flag change that asked for it.
      /// </summary>
      public I_FlagIdGetter GetDocumentFlagIdGetter(elmeTia.Document.Utilities.E_Type vrpDocumentType)
      {
         switch (vrpDocumentType)
         {
            case elmeTia.Document.Utilities.E_Type.Sales:
               return new Cl_SIParametersFlagIdGetter(vrcParameters);
            case elmeTia.Document.Utilities.E_Type.WarehouseShipment:
               return new Cl_WSParametersFlagIdGetter(vrcParameters);
            case elmeTia.Document.Utilities.E_Type.SalesOrder:
               return new Cl_SOParametersFlagIdGetter(vrcParameters);
            case elmeTia.Document.Utilities.E_Type.Receipt:
               return new Cl_ReceiptParametersFlagIdGetter(vrcParameters);
            case elmeTia.Document.Utilities.E_Type.WarehouseTransfert:
               return new Cl_WTParametersFlagIdGetter(vrcParameters);
            case elmeTia.Document.Utilities.E_Type.GIN:
               return new Cl_GINParametersFlagIdGetter(vrcParameters);
            default:
               throw new ArgumentException("Nieprawidłowy typ dokumentu do zmiany flagi");
         }
      }
   }
}
