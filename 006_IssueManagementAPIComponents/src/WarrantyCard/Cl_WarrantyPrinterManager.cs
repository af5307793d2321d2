/*
 * Builds and prints warranty card reports. For a whole document or for one serial number, it
 * fetches the warranties from the card API and turns their lines into per-card report data through
 * the data creator. It then removes serial numbers that were already printed, creates one report
 * for each entry that still has numbers, and prints all of them in a single batch. When nothing is
 * left to print it throws, with different messages for "already printed" and "no cards".
 * PrintProductWarrantyCard works differently: it splits a serial list from the caller evenly over
 * the product's card count and prints each card on its own.
 */
using inWarrantyCards.Report.JBL;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions.WarriantyCards;
using DevExpress.XtraReports.UI;
using inWarrantyCard;
using inWarrantyCard.WarrantyCard;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.WarrantyCard
{

  public class Cl_WarrantyPrinterManager : I_WarrantyPrinterManager
  {

    private readonly I_WarriantyCardAPIWrapper vrcAPIWrapper;
    private readonly I_WarrantyReportDataCreator vrcWarrantyReportDataCreator;
    private readonly I_WarrantyReportCreator vrcWarrantyReportCreator;

    public Cl_WarrantyPrinterManager(
      I_WarriantyCardAPIWrapper vrpAPIWrapper,
      I_WarrantyReportDataCreator vrpWarrantyReportDataCreator,
      I_WarrantyReportCreator vrpWarrantyReportCreator)
    {

      vrcAPIWrapper = vrpAPIWrapper;
      vrcWarrantyReportDataCreator = vrpWarrantyReportDataCreator;
      vrcWarrantyReportCreator = vrpWarrantyReportCreator;
    }

    public void PrintWarrantyCards(ClE_Document vrpDocument, string vrpPrinter)
    {

      var vrlWarrantyCardAPI = vrcAPIWrapper.GetAPI();
      // This flag is set when at least one entry had all of its numbers already printed. It only
      // decides which error message is used when nothing is printed.
      var vrlNeedThrowAlreadyPrinted = false;
      var vrlWarrantyList = vrlWarrantyCardAPI.GetWarrantyList(vrpDocument.Id).ToList();
      var vrlWarrantyReportsData = vrcWarrantyReportDataCreator.GetWarrantyReportsData(vrlWarrantyList);
      var vrlWarrantyCardReports = new List<Cl_WarrantyCardReportContainer>();

      foreach (var vrlWarrantyReportData in vrlWarrantyReportsData)
      {

        var vrlNotPrintedSerialNumbers = GetNotPrintedSerialNumbers(vrlWarrantyReportData.ReportData.SerialNumber, vrlWarrantyCardAPI);

        // An empty result means none of this entry's numbers are left to print.
        if (vrlNotPrintedSerialNumbers != string.Empty)
        {

          // The report data is overwritten so that the card lists only numbers that have not been
          // printed yet.
          vrlWarrantyReportData.ReportData.SerialNumber = vrlNotPrintedSerialNumbers;
          var vrlReport = vrcWarrantyReportCreator.CreateWarrantyReport(vrlWarrantyReportData.ReportData);
          vrlWarrantyCardReports.Add(new Cl_WarrantyCardReportContainer(vrlReport, vrlWarrantyReportData.WarrantyId));
        }
        else
        {

          vrlNeedThrowAlreadyPrinted = true;
        }
      }

      // The printer is called once for the whole batch, after every entry has been checked.
      if (vrlWarrantyCardReports.Any())
      {

        vrlWarrantyCardAPI.PrintWarrantyCards(vrlWarrantyCardReports, vrpPrinter);
      }
      else
      {

        if (vrlNeedThrowAlreadyPrinted)
        {
          throw new InvalidOperationException($"Karty gwarancyjne dla dokumentu {vrpDocument.FullNumber} zostały już wydrukowane.");
        }
        else
        {
          throw new InvalidOperationException($"Dokument {vrpDocument.FullNumber} nie posiada kart gwarancyjnych");
        }
      }
    }

    public void PrintSerialNumber(int vrpDocumentId, string vrpSerialNumber, string vrpPrinter)
    {

      var vrlNeedThrowAlreadyPrinted = false;
      var vrlWarrantyCardAPI = vrcAPIWrapper.GetAPI();
      var vrlWarrantyList = vrlWarrantyCardAPI.GetWarrantyList(vrpDocumentId).ToList();
      // Keeps only the lines whose serial numbers include the requested one.
      var vrlWarrantyLinesForSerialNumbers = vrlWarrantyList.SelectMany(w => w.WarrantyLineList).Where(l => l.SerialNumberList.Select(s => s.SerialNumber).Contains(vrpSerialNumber));
      var vrlWarrantyReportsData = vrcWarrantyReportDataCreator.GetWarrantyLinesReportsData(vrlWarrantyLinesForSerialNumbers);
      var vrlWarrantyCardReports = new List<Cl_WarrantyCardReportContainer>();

      // A line's numbers may be spread over several cards as ", "-joined chunks. Only the cards
      // whose chunk contains the requested number are printed.
      foreach (var vrlWarrantyReportData in vrlWarrantyReportsData.Where(r => r.ReportData.SerialNumber.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries).Contains(vrpSerialNumber)))
      {

        var vrlNotPrintedSerialNumbers = GetNotPrintedSerialNumbers(vrlWarrantyReportData.ReportData.SerialNumber, vrlWarrantyCardAPI);

        if (vrlNotPrintedSerialNumbers != string.Empty)
        {

          vrlWarrantyReportData.ReportData.SerialNumber = vrlNotPrintedSerialNumbers;
          var vrlReport = vrcWarrantyReportCreator.CreateWarrantyReport(vrlWarrantyReportData.ReportData);
          vrlWarrantyCardReports.Add(new Cl_WarrantyCardReportContainer(vrlReport, vrlWarrantyReportData.WarrantyId));
        }
        else
        {

          vrlNeedThrowAlreadyPrinted = true;
        }
      }

      if (vrlWarrantyCardReports.Any())
      {

        vrlWarrantyCardAPI.PrintWarrantyCards(vrlWarrantyCardReports, vrpPrinter);
      }
      else
      {

        if (vrlNeedThrowAlreadyPrinted)
        {
          throw new InvalidOperationException("Karty gwarancyjne zostały już wydrukowane.");
        }
        else
        {
          throw new InvalidOperationException("Wybrana pozycja nie posiada kart gwarancyjnych");
        }
      }
    }

    public void PrintProductWarrantyCard(int vrpProductId, List<string> vrpSerialNumber, string vrpPrinter)
    {

      var vrlWarrantyCardAPI = vrcAPIWrapper.GetAPI();
      var vrlWarrantyCardReports = new List<Cl_WarrantyCardReportContainer>();
      var vrlProductFilter = new elmeTia.Product.Utilities.Cl_ProductFilter
      {
        ProductId = vrpProductId
      };
      var vrlProduct = new elmeTia.Product.Business.ClM_Product().GetProduct(vrlProductFilter).FirstOrDefault();
      var vrlCardQuantity = vrcWarrantyReportDataCreator.GetWarrantyCardQuantity(vrpProductId);
      // For example, 6 serial numbers and 3 cards give 2 numbers per card.
      var vrlSerialNumberQuantity = GetSerialNumbersQuantityForWarrantyCard(vrlCardQuantity, vrpSerialNumber.Count);

      // The index is 1-based and steps by the per-card count. With 6 numbers and 2 per card it
      // takes the values 1, 3 and 5, which give start positions 0, 2 and 4.
      for (int vrlSerialNumberIndex = 1; vrlSerialNumberIndex <= vrpSerialNumber.Count; vrlSerialNumberIndex += vrlSerialNumberQuantity)
      {

        var vrlSerialNumbers = GetSerialNumbersForWarrantyCard(vrlSerialNumberIndex - 1, vrlSerialNumberQuantity, vrpSerialNumber);
        var vrlReportData = new Cl_ReportData
        {
          SerialNumber = vrlSerialNumbers,
          Model = vrlProduct.Name
        };

        var vrlReport = vrcWarrantyReportCreator.CreateWarrantyReport(vrlReportData);
        vrlWarrantyCardReports.Add(new Cl_WarrantyCardReportContainer(vrlReport, 0));

        // Each card is sent to the printer as soon as it is built, not in one batch.
        vrlWarrantyCardAPI.PrintWarrantyCard(vrlReport, vrlSerialNumbers, vrpPrinter);
      }
    }

    /// <summary>
    /// Throws if either count is zero or if the serial numbers cannot be divided evenly. For
    /// example, 6 numbers and 4 cards leave a remainder of 2 and throw.
    /// </summary>
    private int GetSerialNumbersQuantityForWarrantyCard(int vrpWarrantyCardQuantity, int vrpSerialNumberQuantity)
    {

      if (vrpSerialNumberQuantity == 0)
      {

        throw new InvalidOperationException("Produkt nie posiada zdefiniowanej liczby numerów seryjnych");
      }

      if (vrpWarrantyCardQuantity == 0)
      {

        throw new InvalidOperationException("Produkt nie posiada zdefiniowanej liczby kart gwarancyjnych");
      }

      if (vrpSerialNumberQuantity % vrpWarrantyCardQuantity != 0)
      {

        throw new InvalidOperationException("Nie można równomiernie podzielić podanej liczby numerów seryjnych na podaną ilość kart gwarancyjnych");
      }

      return vrpSerialNumberQuantity / vrpWarrantyCardQuantity;
    }

    /// <summary>
    /// Joins the numbers with a trailing space rather than commas, so ["A","B"] gives "A B ".
    /// </summary>
    private string GetSerialNumbersForWarrantyCard(int vrpStartIndex, int vrpQuantity, List<string> vrpSerialNumber)
    {

      var vrlSerialNumbers = string.Empty;

      for (int vrlSerialNumbersIndex = vrpStartIndex; vrlSerialNumbersIndex < (vrpStartIndex + vrpQuantity); vrlSerialNumbersIndex++)
      {

        vrlSerialNumbers += $"{vrpSerialNumber[vrlSerialNumbersIndex]} ";
      }

      return vrlSerialNumbers;
    }

    /// <summary>
    /// Splits on commas, asks the API about each piece, and joins the unprinted pieces with ", ".
    /// Whitespace and the final comma are then trimmed. For example, "A, B" with A printed becomes
    /// " B, ", which ends as "B".
    /// </summary>
    private string GetNotPrintedSerialNumbers(string vrpSerialNumbers, I_WarrantyCardAPI vrpWarrantyCardAPI)
    {

      var vrlSerialNumberList = vrpSerialNumbers.Split(',').ToList();
      var vrlNotPrintedSerialNumbers = string.Empty;

      foreach (var vrlSerialNumber in vrlSerialNumberList)
      {

        if (!vrpWarrantyCardAPI.CheckIfSerialNumberPrinted(vrlSerialNumber))
        {

          vrlNotPrintedSerialNumbers += $"{vrlSerialNumber}, ";
        }
      }

      vrlNotPrintedSerialNumbers = vrlNotPrintedSerialNumbers.Trim();

      return vrlNotPrintedSerialNumbers.Trim(',');
    }
  }
}
