/*
 * Prints stored InsERT documents by id for a courier. Print builds one print-settings COM object,
 * sets its printer from the shipping parameters and passes it to each document in turn. For every
 * id, a new Navireo or Subiekt sphere loads the document. CheckIsDocumentToPrint then filters it
 * by type and auto-print flag, and GetPrintPattern either sets a pattern on the shared settings or
 * chooses the document's own print. COM objects are released and documents closed in finally
 * blocks.
 */
using InsERT;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Sphere;
using elmeTia.Utilities.Sphere.Utilities;
using ShippingCommon.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ShippingCommon;

namespace Shipping.Documents
{

	internal class Cl_DocumentPrinter
	{
		/// <summary>
		/// Created once per printer and used to close every document loaded in PrintDocument.
		/// </summary>
		private Cl_DocumentDisposer vrcDocumentDisposer;

		public Cl_DocumentPrinter()
		{
			vrcDocumentDisposer = new Cl_DocumentDisposer();
		}

		/// <summary>
		/// Returns an empty string when no rule finds a printer, for example when the configured
		/// name matches no installed printer or ChooseDefaultDocumentPrinter is neither 0 nor 1. An
		/// exception is shown as a message instead of propagating.
		/// </summary>
		public string GetPrinterName()
		{
			string vcfPrinterName = string.Empty;
			try
			{
				// The workstation printer overrides the other settings; its name must equal an
				// installed printer name exactly.
				if (Cl_Common.ShippingParameters.DocumentDefaultPrinterWorkstationEnable)
				{
					foreach (string currentPrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
					{
						if (currentPrinterName == Cl_Common.ShippingParameters.DocumentDefaultPrinterWorkstation)
						{
							vcfPrinterName = currentPrinterName;
						}
					}
				}
				else
				{
					if (Cl_Common.ShippingParameters.ChooseDefaultDocumentPrinter == 0)
					{
						Cl_PrinterLoader vrlPrinterLoader = new Cl_PrinterLoader();
						vcfPrinterName = vrlPrinterLoader.GetDefaultPrinterName();
					}
					else if (Cl_Common.ShippingParameters.ChooseDefaultDocumentPrinter == 1)
					{
						// A configured name equal to the description of E_Printer.DefaultPrinter
						// means the system default printer, not a printer with that name.
						if (Cl_Common.ShippingParameters.DocumentPrinter == E_Printer.DefaultPrinter.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc))
						{
							Cl_PrinterLoader vrlPrinterLoader = new Cl_PrinterLoader();
							vcfPrinterName = vrlPrinterLoader.GetDefaultPrinterName();
						}
						else
						{
							foreach (string currentPrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
							{
								if (currentPrinterName == Cl_Common.ShippingParameters.DocumentPrinter)
								{
									vcfPrinterName = currentPrinterName;
								}
							}
						}
					}
				}
			}
			catch
			{
				Cl_Common.Messages.Message("Nie wybrano drukarki w administracji programu.");
			}
		
			return vcfPrinterName;
		}

		public void Print(IEnumerable<int> vrpDocumentsIds, ECourierType vrpCourier, E_PrintPatternType vrpPrintPatternType, E_PrintDocumentType vrpPrintDocumentType)
		{
			UstawieniaWydruku vrlPrintSettings = null;
			
			try
			{
				// Created from its COM class id and shared by all documents of this call, so a
				// pattern set for one document stays on it for the next.
				vrlPrintSettings = (UstawieniaWydruku)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("DCD63DC1-2BA4-4447-B940-4D9D4B5DF87A")));
				vrlPrintSettings.Drukarka = GetPrinterName();

				PrintDocuments(vrpDocumentsIds, vrlPrintSettings, vrpCourier, vrpPrintPatternType, vrpPrintDocumentType);
			}
			finally
			{
				// Runs even when a document fails, so the settings object is still released; a
				// failing document ends the whole batch.
				Cl_ComObjectManager.ReleaseObject(vrlPrintSettings);
      			vrlPrintSettings = null;
			}
		}

		private void PrintDocuments(IEnumerable<int> vrpDocumentsIds, UstawieniaWydruku vrpPrintSettings, ECourierType vrpCourier, E_PrintPatternType vrpPrintPatternType, E_PrintDocumentType vrpPrintDocumentType)
		{
			// A null id list prints nothing; an exception from one document skips the remaining
			// ids.
			if (vrpDocumentsIds != null)
			{
				foreach (int currentDocumentId in vrpDocumentsIds)
				{
					PrintDocument(currentDocumentId, vrpPrintSettings, vrpCourier, vrpPrintPatternType, vrpPrintDocumentType);
				}
			}
		}
		 
		private void PrintDocument(int vrpDocumentId, UstawieniaWydruku vrlPrintSettings, ECourierType vrpCourier, E_PrintPatternType vrpPrintPatternType, E_PrintDocumentType vrpPrintDocumentType)
		{
			SuDokument vrlDocument = null;
			SuDokumentyManager vrlSuDokumentyManager = null;

			try
			{
				E_InsertSystem vrslSystemInsERT;
				// Any license system other than Navireo is treated as Subiekt.
				if (Cl_Common.Common.CurrentLicense.System == E_SystemType.Navireo)
				{
					vrslSystemInsERT = E_InsertSystem.Navireo;
				}
				else
				{
					vrslSystemInsERT = E_InsertSystem.Subiekt;
				}

				// A new sphere is opened for each document and disposed when the using block ends,
				// before the finally releases the manager and document.
				using (Cl_Sphere vrlSphere = new Cl_Sphere(vrslSystemInsERT))
				{
					vrlSuDokumentyManager = vrlSphere.SuDokumentyManager;
					vrlDocument = vrlSuDokumentyManager.WczytajDokument(vrpDocumentId);

					if (vrlDocument != null)
					{
						if (CheckIsDocumentToPrint(vrlDocument.Typ, vrpCourier, vrpPrintDocumentType))
						{
							// A true result prints with Drukuj(true) and ignores the settings;
							// otherwise the document prints with the settings whose pattern was
							// just set.
							if (GetPrintPattern(vrlPrintSettings, vrlDocument.Typ, vrpCourier, vrpPrintPatternType, Convert.ToInt32(vrlDocument.KontrahentId)))
							{
								vrlDocument.Drukuj(true);
							}
							else
							{
								vrlDocument.DrukujWgUstawien(vrlPrintSettings);
							}
						}
					}
					else
					{
						// Not caught here, so it leaves Print after the cleanup blocks have run.
						throw new System.InvalidOperationException(string.Format("Nie odnaleziono dokumentu. Id: {0}", vrpDocumentId));
					}
				}
			}
			finally
			{
				Cl_ComObjectManager.ReleaseObject(vrlSuDokumentyManager);
      			vrlSuDokumentyManager = null;
				
				// The document is closed first, with close errors swallowed by the disposer, and
				// only then released.
				vrcDocumentDisposer.CloseDocument(vrlDocument);
				Cl_ComObjectManager.ReleaseObject(vrlDocument);
      			vrlDocument = null;
			}
		}

		/// <summary>
		/// Document types 2, 21, 11 and 16 are handled identically; for any other type the settings
		/// stay unchanged and false is returned. A configured value of 20000 takes the first stored
		/// default pattern for this pattern type, machine name and customer. 10000 returns true.
		/// Any other value is used as the pattern itself, e.g. 7 sets WzorzecWydruku to 7.
		/// </summary>
		private bool GetPrintPattern(UstawieniaWydruku vrlPrintSettings, int vrpDocumentType, ECourierType vrpCourier, E_PrintPatternType vrpPrintPatternType, int vrpCustomerId)
		{
			bool vcfIsOriginalPrint = false;

			if (vrpDocumentType == 2)
			{
				if (Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType) == 20000)
				{
					vrlPrintSettings.WzorzecWydruku = Convert.ToInt32(Shipping.Model.Cl_Model.Instance.DefaultPrintPatternGet((int)vrpPrintPatternType, Environment.MachineName, vrpCustomerId).FirstOrDefault());
				}
				else if (Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType) == 10000)
				{
					vcfIsOriginalPrint = true;
				}
				else
				{
					vrlPrintSettings.WzorzecWydruku = Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType);
				}
			}
			if (vrpDocumentType == 21)
			{
				if (Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType) == 20000)
				{
					vrlPrintSettings.WzorzecWydruku = Convert.ToInt32(Shipping.Model.Cl_Model.Instance.DefaultPrintPatternGet((int)vrpPrintPatternType, Environment.MachineName, vrpCustomerId).FirstOrDefault());
				}
				else if (Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType) == 10000)
				{
					vcfIsOriginalPrint = true;
				}
				else
				{
					vrlPrintSettings.WzorzecWydruku = Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType);
				}
			}
			if (vrpDocumentType == 11)
			{
				if (Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType) == 20000)
				{
					vrlPrintSettings.WzorzecWydruku = Convert.ToInt32(Shipping.Model.Cl_Model.Instance.DefaultPrintPatternGet((int)vrpPrintPatternType, Environment.MachineName, vrpCustomerId).FirstOrDefault());
				}
				else if (Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType) == 10000)
				{
					vcfIsOriginalPrint = true;
				}
				else
				{
					vrlPrintSettings.WzorzecWydruku = Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType);
				}
			}
			if (vrpDocumentType == 16)
			{
				if (Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType) == 20000)
				{
					vrlPrintSettings.WzorzecWydruku = Convert.ToInt32(Shipping.Model.Cl_Model.Instance.DefaultPrintPatternGet((int)vrpPrintPatternType, Environment.MachineName, vrpCustomerId).FirstOrDefault());
				}
				else if (Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType) == 10000)
				{
					vcfIsOriginalPrint = true;
				}
				else
				{
					vrlPrintSettings.WzorzecWydruku = Cl_Common.ShippingParameters.GetAutoPrintPatternTypeValue(vrpCourier, vrpPrintPatternType);
				}
			}

			return vcfIsOriginalPrint;
		}

		/// <summary>
		/// True only for types 2, 21, 11 or 16 when the courier's auto-print flag for this document
		/// kind is set. The flag ignores the document type, so all four types pass or fail
		/// together.
		/// </summary>
		private bool CheckIsDocumentToPrint(int vrpDocumentType, ECourierType vrpCourier, E_PrintDocumentType vrpPrintDocumentType)
		{
			if (vrpDocumentType == 2 && Cl_Common.ShippingParameters.GetAutoPrintDocumentTypeValue(vrpCourier, vrpPrintDocumentType))
			{
				return true;
			}
			if (vrpDocumentType == 21 && Cl_Common.ShippingParameters.GetAutoPrintDocumentTypeValue(vrpCourier, vrpPrintDocumentType))
			{
				return true;
			}
			if (vrpDocumentType == 11 && Cl_Common.ShippingParameters.GetAutoPrintDocumentTypeValue(vrpCourier, vrpPrintDocumentType))
			{
				return true;
			}
			if (vrpDocumentType == 16 && Cl_Common.ShippingParameters.GetAutoPrintDocumentTypeValue(vrpCourier, vrpPrintDocumentType))
			{
				return true;
			}

			return false;
		}
	}
}
