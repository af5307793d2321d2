/*
 * Ends a completion for a document. It checks the scanned lines, then builds a lifetime scope from
 * the program's container. Inside that scope it updates and saves the base document and asks the
 * system-documents creator for a warehouse document. When the settings and the document status
 * allow, it also creates a differential sales order. Outside simulation it runs the transactional
 * database actions and can then block the base document. If any step inside the scope throws, the
 * documents created so far are deleted before the exception is rethrown, and some failure messages
 * are rewritten as licence-limit errors before they reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IssueManagement.DAL;
using IssueManagement.DAL.UnitOfWork;
using elmeTia.Document.Utilities;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.DocumentsUtilities.Blockers.DocumentBlocker;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter;
using IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.OwnFieldsInitializer.Date;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.OwnFieldsInitializer.User;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger;
using IssueManagementAPI.Components.IssueManagement.History;
using IssueManagementAPI.Components.IssueManagement.ScannerCalculator;
using IssueManagementAPI.Components.IssueManagement.ShippingCreator;
using IssueManagementAPI.Components.IssueManagement.SystemDocument;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.UserGetter;
using IssueManagementAPI.Components.WarrantyCard;
using IssueManagementAPI.InversionOfControl;
using Autofac;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager
{
	public class Cl_EndCompletionManager : I_EndCompletionManager
	{
		readonly I_DocumentFinder vrcDocumentFinder;
		readonly I_IssueManagementParameters vrcParameters;
		readonly I_HistorySaver vrcHistorySaver;
		readonly I_DocumentsLoader vrcDocumentsLoader;
		readonly I_EndCompletionDatabaseActions vrcDatabaseActions;
		readonly I_DateOwnFieldSetter vrcDateOwnFieldSetter;
		readonly I_UserOwnFieldsInitializer vrcUserOwnFieldInitializer;
		readonly I_DocumentBlocker vrcDocumentBlocker;
		readonly I_DocumentSaver vrcDocumentSaver;
		readonly I_IgnoredProductsOmitter vrcIgnoredProductOmitter;
		readonly I_LinesLoader vrcLinesLoader;
		readonly I_ConnectionStringGetter vrcConnectionStringGetter;
		readonly I_WarrantyCardParameters vrcWarrantyCardParameters;
		readonly I_UserGetter vrcUserGetter;
		readonly I_SelectedDocumentPropertiesChanger vrcSelectedDocumentPropertiesChanger;
		readonly I_IssueManagementUnitOfWork vrcUnitOfWork;
		readonly I_IssueManagementParameters vrcIssueManagementParameters;
		readonly Cl_EventLogHandler vrlEventLogHandler;

		public Cl_EndCompletionManager(I_DocumentFinder vrpDocumentFinder, I_IssueManagementParameters vrpParameters, I_HistorySaver vrpHistorySaver, I_DocumentsLoader vrpDocumentsLoader, I_EndCompletionDatabaseActions vrpDatabaseActions, I_DateOwnFieldSetter vrpDateOwnFieldSetter, I_UserOwnFieldsInitializer vrpUserOwnFieldInitializer, I_DocumentBlocker vrpDocumentBlocker, I_DocumentSaver vrpDocumentSaver, I_IgnoredProductsOmitter vrpIgnoredProductOmitter, I_LinesLoader vrpLinesLoader, I_ConnectionStringGetter vrpConnectionStringGetter, I_WarrantyCardParameters vrpWarrantyCardParameters, I_UserGetter vrpUserGetter, I_SelectedDocumentPropertiesChanger vrpSelectedDocumentPropertiesChanger, I_IssueManagementUnitOfWork vrpUnitOfWork, I_IssueManagementParameters vrpIssueManagementParameters)
		{
			this.vrcDocumentFinder = vrpDocumentFinder;
			this.vrcParameters = vrpParameters;
			this.vrcHistorySaver = vrpHistorySaver;
			this.vrcDocumentsLoader = vrpDocumentsLoader;
			this.vrcDatabaseActions = vrpDatabaseActions;
			this.vrcDateOwnFieldSetter = vrpDateOwnFieldSetter;
			this.vrcUserOwnFieldInitializer = vrpUserOwnFieldInitializer;
			this.vrcDocumentBlocker = vrpDocumentBlocker;
			this.vrcDocumentSaver = vrpDocumentSaver;
			this.vrcIgnoredProductOmitter = vrpIgnoredProductOmitter;
			this.vrcLinesLoader = vrpLinesLoader;
			this.vrcConnectionStringGetter = vrpConnectionStringGetter;
			this.vrcWarrantyCardParameters = vrpWarrantyCardParameters;
			this.vrcUserGetter = vrpUserGetter;
			this.vrcSelectedDocumentPropertiesChanger = vrpSelectedDocumentPropertiesChanger;
			this.vrcUnitOfWork = vrpUnitOfWork;
			this.vrcIssueManagementParameters = vrpIssueManagementParameters;
			this.vrlEventLogHandler = new Cl_EventLogHandler(new Cl_IssueManagementAPIProgramName());
		}

		/// <summary>
		/// The collapsed lines, sorted by Lp, go to the system-documents creator. The raw lines are
		/// used for the lack and crossed checks and for the database actions. The result's
		/// warehouse document is null when no system document with a nonzero Id was created.
		/// </summary>
		public Cl_CompletionResult EndCompletion(ClE_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAction, bool vrpWarehouseEffect, bool vrpSimulation, DateTime vrpStartedDate, string vrpUserName)
		{
			try
			{
				IEnumerable<ClE_Product> vrlLinesToComponents = GetLineToCompletion(vrpDocumentLines);

				// When SaveIncompleteSO is off, every collected line must be fully scanned. For
				// example, a line with Quantity 5 and Scanned 4 makes the whole call throw before
				// anything is loaded or saved.
				if (!vrcIssueManagementParameters.DocumentsParameters.SaveIncompleteSO)
				{
					if (vrlLinesToComponents.Where(x => x.Quantity != x.Scanned).Any())
					{
						throw new InvalidOperationException("Wystąpił błąd podczas pobierania skompletowanych pozycji");
					}
				}

				I_DocumentFactory vrlDocumentFactory = null;
				var relatedDocument = vrcDocumentFinder.GetRelatedDocument(vrpDocument);

				// Saved history for the related document means the completion was already ended,
				// so the else branch throws. That ArgumentException passes through the outer catch
				// unchanged unless its message matches one of the licence texts.
				if (!vrcHistorySaver.IsDocumentSaved(relatedDocument.Id))
				{
					// A missing quantity is tolerated only on WZ warehouse documents and
					// sales-order completion documents. Every other type must have a QuantityLack
					// of 0 on each raw line.
					if (vrpDocumentLines.Any(d => d.QuantityLack > 0) && vrpDocument.TypeEnum != E_Type.WarehouseDocumentWZ && vrpDocument.TypeEnum != E_Type.CompletionDocumentSalesOrder)
					{
						throw new InvalidOperationException("Nie skompletowano wszystkich pozycji dokumentu przekazana do kompletacji.");
					}

					if (vrcParameters.Main.BlockCrossScan)
					{
						if (vrpDocumentLines.Any(d => d.QuantityCrossed > 0))
						{
							throw new InvalidOperationException("Przekroczono ilość możliwą do zeskanowania.");
						}
					}

					// The container is built on each call from the current connection string, the
					// parameters and the user Id. Disposing the scope releases every service
					// resolved from it, including the document factory.
					using (var vrlScope = Cl_IssueManagementAPIContainerBuilder.GetContainer(vrcConnectionStringGetter.GetConnectionString(), vrcParameters, vrcWarrantyCardParameters, vrcUserGetter.GetUser().Id).BeginLifetimeScope())
					{
						I_Document vrlDocumentForSystemDoc = null;

						vrlDocumentFactory = vrlScope.Resolve<I_DocumentFactory>();
						I_Document vrlBaseDocument = vrlDocumentFactory.LoadDocument(vrpDocument.Id);

						// Both start as null so the catch below can tell which documents existed
						// before a failure and delete only those.
						I_Document equipmentServicesOrder = null;
						ClE_Document warehouseDocumentContainer = null;

						try
						{
							var lrSystemDocumentsCreator = vrlScope.Resolve<I_SystemDocumentsCreator>();
							var lrDifferentialSalesOrderCreator = vrlScope.Resolve<I_DifferentialSalesOrderCreator>();

							// The base document is unblocked, stamped and saved before any system
							// document exists. A later failure deletes the created documents but
							// does not undo this save.
							SetDocumentData(vrlDocumentFactory, vrpDocument, vrlBaseDocument, vrpSimulation, vrpUserName, vrpDocumentLines, vrpEndAction);

							lrSystemDocumentsCreator.WarehouseEffect = vrpWarehouseEffect;
							lrSystemDocumentsCreator.Simulation = vrpSimulation;
							lrSystemDocumentsCreator.SkipReservationIfProductsLack = vrcParameters.Main.SkipReservationsIfProductsLacks;

							vrlDocumentForSystemDoc = lrSystemDocumentsCreator.CreateSystemDocuments(vrpDocument, vrlLinesToComponents.OrderBy(x => x.Lp), vrpEndAction, vrpUserName);

							if (AllowCreateDifferentialSalesOrder(vrlBaseDocument, vrpEndAction))
							{
								equipmentServicesOrder = lrDifferentialSalesOrderCreator.CreateDifferentialSalesOrder(vrlBaseDocument, vrlDocumentForSystemDoc, vrpEndAction, vrpUserName, vrpSimulation);
							}

							// A document with Id 0 is treated as not written to the database, so
							// nothing is loaded and the result carries a null warehouse document.
							if (vrlDocumentForSystemDoc != null && vrlDocumentForSystemDoc.Id != 0)
							{
								warehouseDocumentContainer = vrcDocumentsLoader.LoadDocument(vrlDocumentForSystemDoc.Id);
							}

							// In simulation the creators are still called with their Simulation
							// flag set, but no completing user is looked up and no database
							// actions run.
							if (!vrpSimulation)
							{
								var completingUserId = vrcUserGetter.GetCompletingUserIdByName(vrpUserName);

								var isAttached = false;

								// For a sales-order completion document that produced one of the
								// three listed warehouse types, the actions first run for that
								// warehouse document, whose related document is found by the
								// finder. isAttached is set just before this first run, so an
								// exception from the first run reaches the outer catch and
								// triggers deletion.
								if (vrpDocument.Type == (int)E_Type.CompletionDocumentSalesOrder && warehouseDocumentContainer != null)
								{
									//Jeżeli z ZK została utworzona ZW to tworzymy aktywność dla ZW nie dla ZK
									if (warehouseDocumentContainer.Type == (int)E_Type.WarehouseDocumentWZ ||
										warehouseDocumentContainer.Type == (int)E_Type.WarehouseDocumentFVSprzedazyZaliczkowej ||
										warehouseDocumentContainer.Type == (int)E_Type.WarehouseDocumentPrzesuniecieMiedzyMagazynami)
									{
										isAttached = true;

										vrcDatabaseActions.GenerateDatabaseActions(warehouseDocumentContainer, vrpDocumentLines, vrpStartedDate, completingUserId);
									}
								}

								try
								{
									// The second run passes the warehouse document as the related
									// one, so history is saved under its Id. Once the first run
									// has been done, a failure here is only logged, so the
									// completion is not reported as failed.
									vrcDatabaseActions.GenerateDatabaseActions(vrpDocument, vrpDocumentLines, vrpStartedDate, completingUserId, warehouseDocumentContainer);
								}
								catch (Exception lrException)
								{
									if (isAttached)
									{
										vrlEventLogHandler.HandleException(lrException);
									}
									else
									{
										throw;
									}
								}

							}

							// Blocking errors are caught and logged inside
							// BlockDocumentAfterCompletion and do not fail the completion.
							if (vrcParameters.BlockDocumentAfterCompletation)
							{
								BlockDocumentAfterCompletion(vrlBaseDocument);
							}
						}
						catch (Exception e)
						{
							// Cleanup runs before the rethrow. If a deletion fails, the original
							// exception is logged, wrapped with both document numbers for manual
							// removal. The throw below still rethrows the original exception, not
							// the deletion error.
							try
							{
								if (vrlDocumentForSystemDoc is I_Document)
								{
									vrlDocumentFactory.DeleteDocument(vrlDocumentForSystemDoc);
								}

								if (equipmentServicesOrder is I_Document)
								{
									vrlDocumentFactory.DeleteDocument(equipmentServicesOrder);
								}
							}
							catch
							{
								vrlEventLogHandler.HandleException(new Exception($"Nie udało się usunąć dokumentów systemowych. Dokument powiązany: {vrlDocumentForSystemDoc?.FullNumber} ZK: {equipmentServicesOrder?.FullNumber}. Należy ręcznie usunąć dokumenty", e));
							}

							throw;
						}

						// This line runs only when nothing in the inner try threw. The shipment
						// creator gets the original document and the loaded warehouse document,
						// which may be null.
						return CreateCompletionResult(CreateShipmentCreator(vrpDocument, warehouseDocumentContainer), vrpDocument, warehouseDocumentContainer, vrpWarehouseEffect);
					}
				}
				else
				{
					throw new ArgumentException("Dokument został już wcześniej zakończony");
				}
			}
			catch (Exception e)
			{
				// Exceptions from every step arrive here, including the validation exceptions
				// above. A message containing this text is replaced with a licence-limit message
				// that lists each module from GetUsedModulesData on its own line.
				if (e.Message.Contains("Nie można zalogować wybranego użytkownika"))
				{
					var lrModulesUserData = vrcUnitOfWork.GetUsedModulesData();
					var lrExceptionMessage = "Nie można utworzyć dokumentu. Przekroczony został limit wykupionych licencji";

					foreach (var lrItem in lrModulesUserData)
					{
						lrExceptionMessage += $"{Environment.NewLine} Nazwa modułu: {lrItem.Module} ";
					}

					throw new InvalidOperationException(lrExceptionMessage);
				}
				// A message containing this code is also mapped to the licence-limit message. Any
				// other exception is rethrown with its stack trace intact.
				if (e.Message.Contains("80080005"))
				{
					throw new InvalidOperationException("Przekroczony został limit wykupionych licencji");
				}
				throw;
			}
		}

		IEnumerable<ClE_Product> GetLineToCompletion(IEnumerable<ClE_Product> vrpDocumentLines)
		{
			return GetLineToCompletionBaseOnVirtualSet(vrpDocumentLines);
		}

		/// <summary>
		/// Builds the list used for system documents and for the scanned check. A raw line is added
		/// only when no collected entry already has its LineId, and a line with a BaseProduct is
		/// replaced by that base product. The base product's Scanned is overwritten with its
		/// Quantity, which changes the caller's object and means it always passes the Quantity !=
		/// Scanned check. Example: lines with LineId 1, 1 and 2 and no base products give two
		/// entries.
		/// </summary>
		IEnumerable<ClE_Product> GetLineToCompletionBaseOnVirtualSet(IEnumerable<ClE_Product> vrpDocumentLines)
		{
			var vrlLinesToComponents = new List<ClE_Product>();

			foreach (ClE_Product vrlProduct in vrpDocumentLines)
			{
				if (!vrlLinesToComponents.Any() || !vrlLinesToComponents.Any(x => x.LineId == vrlProduct.LineId))
				{
					if (vrlProduct.BaseProduct != null)
					{
						vrlProduct.BaseProduct.Scanned = vrlProduct.BaseProduct.Quantity;
						vrlLinesToComponents.Add(vrlProduct.BaseProduct);
					}
					else
					{
						vrlLinesToComponents.Add(vrlProduct);
					}
				}
			}

			return vrlLinesToComponents;
		}

		/// <summary>
		/// The block uses the global program user, not the completion's vrpUserName. Any exception
		/// is logged with a new handler and swallowed.
		/// </summary>
		void BlockDocumentAfterCompletion(I_Document vrpDocument)
		{
			try
			{
				vrcDocumentBlocker.BlockDocument(vrpDocument.Id, Cl_ProgramProperties.User.Id.ToString(), Cl_ProgramProperties.User.FullName);
			}
			catch (Exception ex)
			{
				Cl_EventLogHandler lrEventLogHandler = new Cl_EventLogHandler(new Cl_IssueManagementAPIProgramName());
				lrEventLogHandler.HandleException(ex);
			}
		}

		Cl_ShipmentCreator CreateShipmentCreator(ClE_Document vrpDocument, ClE_Document vrpBasedDocument)
		{
			return new Cl_ShipmentCreator(vrpDocument, vrpBasedDocument, vrcParameters, vrcIgnoredProductOmitter, vrcLinesLoader);
		}

		/// <summary>
		/// The warehouse-effect sentence is appended only when the caller requested it and
		/// CallWarehouseEffect is on. For example, true with the parameter off yields only the
		/// first sentence.
		/// </summary>
		Cl_CompletionResult CreateCompletionResult(Cl_ShipmentCreator vrpShipmentCreator, ClE_Document vrpDocument, ClE_Document vrpBasedDocument, bool vrpWarehouseEffect)
		{
			var lrBuilder = new System.Text.StringBuilder("Poprawnie zapisano kompletację.");

			if (vrpWarehouseEffect && vrcParameters.Main.CallWarehouseEffect)
			{
				lrBuilder.Append(Environment.NewLine + "Wywołano skutek magazynowy.");
			}

			return new Cl_CompletionResult(lrBuilder.ToString(), vrpShipmentCreator, vrpDocument, vrpBasedDocument);
		}

		/// <summary>
		/// The steps run in this order. The base document is unblocked first, then stamped with the
		/// user and DateTime.Now, and saved last so every change goes out in one save. Selected
		/// properties change only when Id equals DocumentRelativeId.
		/// </summary>
		void SetDocumentData(I_DocumentFactory vrpDocumentFactory, ClE_Document vrpDocument, I_Document vrpSystemDocument, bool vrpSimulation, string vrpUserName, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAction)
		{
			vrcDocumentBlocker.UnblockDocument(vrpSystemDocument.Id);

			vrcUserOwnFieldInitializer.InitializeOwnFields(vrpSystemDocument, vrpUserName);

			vrcDateOwnFieldSetter.InitializeOwnFields(vrpSystemDocument, DateTime.Now);
			
			if (vrpDocument.Id == vrpDocument.DocumentRelativeId)
			{
				vrcSelectedDocumentPropertiesChanger.SetSelectedDocumentProperties(vrpSystemDocument, vrpDocumentLines, vrpEndAction, vrpUserName);
			}
				
			vrcDocumentSaver.TrySaveOriginalDocument(vrpDocumentFactory, vrpSystemDocument, vrpSimulation);
		}

		/// <summary>
		/// This returns true only for a sales order not ended with OnlySave whose first basic-data
		/// row has Status 8 and StatusEx 1 or 25, with SaveIncompleteSO and
		/// GenerateDifferentialSalesOrder both on. Condition 0 then allows it, condition 1 defers
		/// to the document's checkbox, and any other value gives false. Example: Status 8, StatusEx
		/// 25, condition 1 and an unset checkbox give false.
		/// </summary>
		bool AllowCreateDifferentialSalesOrder(I_Document vrpDocument, E_SalesOrderCompletionEndAction vrpEndAction)
		{
			if (vrpDocument.DocumentType == E_DocumentType.DocumentSalesOrder && vrpEndAction != E_SalesOrderCompletionEndAction.OnlySave)
			{
				var lrDocumentBasicData = vrcUnitOfWork.GetDocumentBasicData(vrpDocument.Id).FirstOrDefault();

				if (lrDocumentBasicData is ClE_DocumentBasicData && lrDocumentBasicData.Status == 8 && lrDocumentBasicData.StatusEx is int && (lrDocumentBasicData.StatusEx == 1 || lrDocumentBasicData.StatusEx == 25))
				{
					if (vrcIssueManagementParameters.DocumentsParameters.SaveIncompleteSO && vrcIssueManagementParameters.DocumentsParameters.GenerateDifferentialSalesOrder)
					{
						if (vrcIssueManagementParameters.DocumentsParameters.GenerateDifferentialSalesOrderCondition == 0)
						{
							return true;
						}
						else if (vrcIssueManagementParameters.DocumentsParameters.GenerateDifferentialSalesOrderCondition == 1)
						{
							if (GetAllowCreateDifferentialSalesOrderFlagValue(vrpDocument))
							{
								return true;
							}
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// The parameter holds the Id of a document checkbox extended field, and 0 returns false. A
		/// missing field definition or a DBNull value also gives false; otherwise the stored value
		/// is converted to bool.
		/// </summary>
		bool GetAllowCreateDifferentialSalesOrderFlagValue(I_Document vrpDocument)
		{
			var lrAllowToProcesInDocumentationForSalesOrderFlag = false;

			if (Convert.ToInt32(vrcIssueManagementParameters.DocumentsParameters.GenerateDifferentialSalesOrderConditionFlag) != 0)
			{
				var lrExtendedOwnField = new ClM_ExtendedOwnField().ExtendedFieldGet(Convert.ToInt32(vrcIssueManagementParameters.DocumentsParameters.GenerateDifferentialSalesOrderConditionFlag), E_ExtendedOwnFieldObjectType.Document, E_ExtendedOwnFieldType.CheckBox);

				if (lrExtendedOwnField is ClE_ExtendedOwnField)
				{
					var lrExtendedOwnFieldParameter = new ClM_ExtendedOwnField().ExtendedFieldValueGet(Cl_Connection.ConnectionString, vrpDocument.Id, lrExtendedOwnField);
					lrAllowToProcesInDocumentationForSalesOrderFlag = Convert.IsDBNull(lrExtendedOwnFieldParameter) ? false : Convert.ToBoolean(lrExtendedOwnFieldParameter);
				}
			}

			return lrAllowToProcesInDocumentationForSalesOrderFlag;
		}
	}
}
