/*
 * Turns warranty lines into report data for each card. The number of cards per product comes from
 * a product extended own field whose id is set in the parameters. That count is 1 when the
 * parameter is unset, the product has no value, or the value is not an integer. Each line's
 * ordered serial numbers are split across that many cards, and the last card takes the remainder.
 * When a line has fewer numbers than cards, each card gets a single number, cycling through the
 * list.
 */
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.ExtendedFieldGetter;
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using inWarrantyCards.Report.JBL;
using inWarrantyCard.DAL;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.WarrantyCard
{
  public class Cl_WarrantyReportDataCreator : I_WarrantyReportDataCreator
  {

    private readonly I_ExtendedOwnFieldGetter vrcExtendedOwnFieldGetter;
    private readonly I_WarrantyCardParameters vrcParameters;
    private readonly I_IssueBuffer vrcIssueBuffer;
    private readonly I_DocumentsLoader vrcDocumentsLoader;

    public Cl_WarrantyReportDataCreator(
      I_ExtendedOwnFieldGetter vrpExtendedOwnFieldGetter,
      I_WarrantyCardParameters vrpParameters,
      I_IssueBuffer vrpIssueBuffer,
      I_DocumentsLoader vrpDocumentsLoader)
    {

      vrcExtendedOwnFieldGetter = vrpExtendedOwnFieldGetter;
      vrcParameters = vrpParameters;
      vrcIssueBuffer = vrpIssueBuffer;
      vrcDocumentsLoader = vrpDocumentsLoader;
    }

    public IEnumerable<Cl_WarrantyReportData> GetWarrantyReportsData(IEnumerable<ClE_Warranty> vrpWarrantyList)
    {

      var vrlWarrantyReportDataList = new List<Cl_WarrantyReportData>();
      // The input is materialised so that Any and foreach do not enumerate the source twice.
      vrpWarrantyList = vrpWarrantyList.ToList();

      if (vrpWarrantyList.Any())
      {

        foreach (var vrlWarranty in vrpWarrantyList)
        {

          vrlWarrantyReportDataList.AddRange(GetWarrantyLinesReportsData(vrlWarranty.WarrantyLineList.OrderBy(l => l.Order)));
        }
      }

      return vrlWarrantyReportDataList;
    }

    public IEnumerable<Cl_WarrantyReportData> GetWarrantyLinesReportsData(IEnumerable<ClE_Line> vrpWarrantyLines)
    {

      // The field definition is looked up once per call and reused for every line.
      var vrlExtendedOwnFieldQuantity = GetExtendedFieldQuantityWarrantyCards();

      // This is a lazy iterator, so no lookup runs until the caller enumerates the result.
      foreach (var vrlLine in vrpWarrantyLines.OrderBy(l => l.Order))
      {
        var vrlMultiple = GetExtendedFieldQuantityWarrantyCardsValue(vrlLine.SystemProductId, vrlExtendedOwnFieldQuantity); ;
        // A count of zero or less produces no entries for the line.
        if (vrlMultiple > 0)
        {
          var vrlSerialNumbers = vrlLine.SerialNumberList.OrderBy(s => s.Order).Select(s => s.SerialNumber).ToList();
          // This is integer division. For example, 5 numbers over 2 cards gives 2, so card 0 gets
          // numbers 1–2 and the last card gets numbers 3–5.
          var vrlSerialNumbersToMultiple = vrlSerialNumbers.Count() / vrlMultiple;

          for (int vrlCounter = 0; vrlCounter < vrlMultiple; vrlCounter++)
          {
            string serialNumbers = string.Empty;
            // A line without serial numbers produces cards with an empty serial string.
            if (vrlSerialNumbers.Any())
            {
              if (vrlSerialNumbersToMultiple > 0)
              {
                if (vrlCounter == (vrlMultiple - 1))
                {
                  serialNumbers = string.Join(", ", vrlSerialNumbers.Skip(vrlCounter * vrlSerialNumbersToMultiple));
                }
                else
                {
                  serialNumbers = string.Join(", ", vrlSerialNumbers.Skip(vrlCounter * vrlSerialNumbersToMultiple).Take(vrlSerialNumbersToMultiple));
                }
              }
              else
              {
                // When the numbers run out before the cards do, the cards cycle through them. For
                // example, 2 numbers over 3 cards give the first, the second, then the first
                // again.
                serialNumbers = vrlSerialNumbers.ElementAt(vrlCounter % vrlSerialNumbers.Count());
              }
            }

            var vrlReportData = new Cl_ReportData
            {
              Company = vrlLine.Manufacturer,
              Model = vrlLine.Name,
              SerialNumber = serialNumbers
            };

            yield return new Cl_WarrantyReportData(vrlLine.WarrantyId, vrlReportData);
          }
        }
      }
    }

    /// <summary>
    /// Returns the same per-product card count that GetWarrantyLinesReportsData uses, with 1 as the
    /// default.
    /// </summary>
    public int GetWarrantyCardQuantity(int vrpProductId)
    {
      var vrlExtendedOwnFieldQuantity = GetExtendedFieldQuantityWarrantyCards();

      return GetExtendedFieldQuantityWarrantyCardsValue(vrpProductId, vrlExtendedOwnFieldQuantity);
    }

    private ClE_ExtendedOwnField GetExtendedFieldQuantityWarrantyCards()
    {

      ClE_ExtendedOwnField vrlExtendedOwnFieldQuantity = null;
      // If the parameter is unset, the result is null and callers fall back to a count of 1.
      if (vrcParameters.ExtendedFieldQuantityWarrantyCards.HasValue) {

        vrlExtendedOwnFieldQuantity = vrcExtendedOwnFieldGetter.GetExtendedOwnField(vrcParameters.ExtendedFieldQuantityWarrantyCards.Value, E_ExtendedOwnFieldObjectType.Product);
      }
      
      return vrlExtendedOwnFieldQuantity;
    }

    private int GetExtendedFieldQuantityWarrantyCardsValue(int vrpProductId, ClE_ExtendedOwnField vrpOwnField)
    {

      var vrlMultiple = 1;
      if (vrpOwnField != null)
      {
        var vrlValue = vrcExtendedOwnFieldGetter.GetExtendedOwnFieldValue(vrpProductId, vrpOwnField);
        // The stored value is parsed from its text, so "3" gives 3. A missing or non-numeric value
        // leaves the count at 1.
        if (vrlValue != null && int.TryParse(vrlValue.ToString(), out var vrlIntValue))
        {
          vrlMultiple = vrlIntValue;
        }
      }

      return vrlMultiple;
    }
  }
}
