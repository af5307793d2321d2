/*
 * Unit tests for the issue management components that build each object by hand from Moq doubles
 * instead of a database, then check either the returned value or which calls reached the mocks.
 * Parameters and Defaults give the tests parameter objects: Defaults puts an empty private
 * dictionary in place through reflection and runs the non-public Init, so a test starts from
 * Init's defaults and may change single settings before passing the object on. Two values are
 * static and outlive each test that sets them: Cl_ProgramProperties.User, set by Parameters, and
 * Cl_Common's shipping parameters, set in the differential order test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Transactions;
using Autofac;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Entity;
using elmeTia.Utilities.User;
using IssueManagement.DAL;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.BarcodeScanner.Filters;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.DocumentsUtilities.Blockers.CompletionBlocker;
using IssueManagementAPI.Components.DocumentsUtilities.Blockers.DocumentBlocker;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities;
using IssueManagementAPI.Components.DocumentsUtilities.Manager;
using IssueManagementAPI.Components.IssueManagement;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.OwnFieldDocumentTypeGetter;
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions;
using IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions.WarriantyCards;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.LinesExpander;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter;
using IssueManagementAPI.Components.IssueManagement.History;
using IssueManagementAPI.Components.IssueManagement.ProductScanner;
using IssueManagementAPI.Components.IssueManagement.ScannerCalculator;
using IssueManagementAPI.Components.IssueManagement.SerialNumbers;
using IssueManagementAPI.Components.IssueManagement.SerialNumbersDuplicationChecker;
using IssueManagementAPI.Components.IssueManagement.SystemDocument;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.Utilities;
using IssueManagementAPI.InversionOfControl;
using Moq;
using Xunit;

namespace IssueManagementAPIComponents.Tests
{
    public class IssueManagementTests
    {
        // The parameters' defaults from Init, without the database load.
        private static Cl_IssueManagementParameters Parameters()
        {
            // The current user is static, so it is set ahead of building the parameters and stays
            // set for every later test in the process.
            Cl_ProgramProperties.User = new Cl_User(1, "Jan", "Test", "JT", "");
            return Defaults(new Cl_IssueManagementParameters(24));
        }

        // Parameters of the given kind with their Init defaults, without the database load.
        private static T Defaults<T>(T vrpParameters) where T : Cl_ParameterBase
        {
            // Looked up on Cl_ParameterBase itself, because GetField with NonPublic does not
            // return private fields that a base class declares when asked through a derived type.
            // If the field is renamed, GetField gives null and SetValue throws a
            // NullReferenceException.
            typeof(Cl_ParameterBase).GetField("vrcParameters", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(vrpParameters, new Dictionary<ClE_Parameter, ClE_ParameterValue>());
            // Init is looked up on the runtime type with no arguments. That finds the subclass's
            // own Init or a non-private inherited one, but never a private Init of a base class; a
            // missing method gives null and the Invoke call throws.
            vrpParameters.GetType().GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrpParameters, null);
            return vrpParameters;
        }

        [Fact]
        public void The_container_joins_the_issue_management_without_touching_the_database()
        {
            var vrlParameters = Parameters();

            // The connection string names no usable server, so the test passes only if building
            // the container and resolving I_IssueManagement open no connection. The same
            // parameters object fills both parameter arguments.
            using (var vrlScope = Cl_IssueManagementAPIContainerBuilder.GetContainer("Server=127.0.0.1,1;Database=none", vrlParameters, vrlParameters, 1).BeginLifetimeScope())
            {
                // Resolution happens inside a lifetime scope, which the using block disposes
                // together with what it created.
                Assert.IsType<Cl_IssueManagement>(vrlScope.Resolve<I_IssueManagement>());
            }
        }

        [Fact]
        public void Failed_start_unlocks_the_related_document_it_locked()
        {
            // Document 5 points to document 8 through DocumentRelativeId, and the finder mock
            // below returns document 8 as its related document.
            var vrlDocument = new ClE_Document { Id = 5, DocumentRelativeId = 8 };
            var vrlRelated = new ClE_Document { Id = 8 };
            var vrlFinder = new Mock<I_DocumentFinder>();
            vrlFinder.Setup(f => f.GetRelatedDocument(vrlDocument)).Returns(vrlRelated);
            var vrlCompletion = new Mock<I_CompletionManagement>();
            // Loading the related document throws, so StartCompletion fails after the point where
            // it is expected to have blocked document 8.
            vrlCompletion.Setup(c => c.Load(vrlRelated)).Throws(new InvalidOperationException("Brak pozycji"));
            var vrlBlocker = new Mock<I_CompletionBlocker>();
            var vrlIssue = new Cl_IssueManagement(Mock.Of<I_FlagChanger>(), vrlCompletion.Object, Mock.Of<I_ActionAfterStartCompletion>(),
                vrlBlocker.Object, vrlFinder.Object, Mock.Of<I_HistorySaver>(), Mock.Of<I_DocumentBlocker>());

            // The exception from Load must come out of StartCompletion as the same type. The
            // Verify calls then require document 8 to have been blocked with the two strings given
            // to StartCompletion and also unblocked, so the failure path releases what it locked.
            Assert.Throws<InvalidOperationException>(() => vrlIssue.StartCompletion(vrlDocument, "T1", "jan"));
            vrlBlocker.Verify(b => b.BlockCompletion(8, "T1", "jan"));
            vrlBlocker.Verify(b => b.UnblockCompletion(8));
        }

        [Fact]
        public void Failed_completion_flag_rolls_back_the_saved_end_of_completion()
        {
            var vrlDocument = new ClE_Document { Id = 5 };
            // Only the TransactionCompleted handler overwrites this value. If it stays Active, no
            // ambient transaction completed at all.
            var vrlStatus = TransactionStatus.Active;
            var vrlCalculator = new Mock<I_ScannerCalculator>();
            // The same quantities are returned for any product list, including the empty array
            // passed below.
            vrlCalculator.Setup(c => c.CalculateQuantities(It.IsAny<IEnumerable<ClE_Product>>())).Returns(new Cl_Quantities(1, 1, 0, 0));
            var vrlBuffer = new Mock<I_IssueBuffer>();
            // When DeleteAll runs, the test subscribes to the ambient Transaction.Current and
            // records its final status. Transaction.Current is null outside a TransactionScope, so
            // the callback also requires DeleteAll to be called inside one.
            vrlBuffer.Setup(b => b.DeleteAll()).Callback(() => Transaction.Current.TransactionCompleted += (s, e) => vrlStatus = e.Transaction.TransactionInformation.Status);
            var vrlFlagChanger = new Mock<I_FlagChanger>();
            // EndCompletion fails after DeleteAll. The test expects the scope to end without
            // Complete, so the transaction aborts and the handler sees Aborted.
            vrlFlagChanger.Setup(f => f.EndCompletion(vrlDocument)).Throws(new InvalidOperationException("Brak połączenia"));
            var vrlActions = new Cl_EndCompletionDatabaseActions(vrlCalculator.Object, Mock.Of<I_SerialNumbersSaver>(), vrlFlagChanger.Object,
                Mock.Of<I_HistorySaver>(), Mock.Of<I_DocumentFinder>(), Mock.Of<I_WarriantyCardSaver>(), vrlBuffer.Object);

            // The same document is passed as the first and the last argument, with no products,
            // and the exception must propagate out of GenerateDatabaseActions.
            Assert.Throws<InvalidOperationException>(() => vrlActions.GenerateDatabaseActions(vrlDocument, new ClE_Product[0], DateTime.Now, 1, vrlDocument));
            Assert.Equal(TransactionStatus.Aborted, vrlStatus);
        }

        [Fact]
        public void Simulated_differential_order_is_not_linked_to_the_source()
        {
            var vrlParameters = Parameters();
            // Cl_Common keeps its shipping parameters in a private static field. Reflection sets
            // it with a null target to defaults built the same way, and the value stays for the
            // rest of the process.
            typeof(ShippingCommon.Cl_Common).GetField("vrsShippingParameters", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, Defaults(new ShippingCommon.Parameters.Cl_ShippingParameters()));
            var vrlUnitOfWork = new Mock<I_IssueManagementUnitOfWork>();
            // Line data is set up only for ids 3 and 4, the Id values of the two document mocks
            // passed to CreateDifferentialSalesOrder below: one product, 7, with two units.
            vrlUnitOfWork.Setup(u => u.GetDifferentialLineData(3, 4)).Returns(new[] { new ClE_DifferentialLineData { ob_TowId = 7, ob_IloscMag = 2, ss_Przel = 1 } });
            var vrlFactory = new Mock<I_DocumentFactory>();
            // Any sales order argument yields the same mock document, so the test does not depend
            // on which value the creator passes.
            vrlFactory.Setup(f => f.CreateSalesOrder(It.IsAny<int>())).Returns(Mock.Of<I_Document>());
            var vrlSaver = new Mock<I_DocumentSaver>();
            var vrlCreator = new Cl_DifferentialSalesOrderCreator(vrlFactory.Object, vrlSaver.Object, vrlUnitOfWork.Object, Mock.Of<I_LinesExpander>(),
                vrlParameters, Mock.Of<I_OwnFieldDocumentTypeGetter>(), Mock.Of<I_DocumentOwnFieldRewriter>());

            // The result must not be null. The Verify calls then require a save through
            // TrySaveDocument with the factory and true, and forbid DifferentialSalesOrderDataSet
            // and UpdateSalesOrderStatus. In this run the new order is saved, but it is not linked
            // to the source documents and their status is not changed.
            Assert.NotNull(vrlCreator.CreateDifferentialSalesOrder(Mock.Of<I_Document>(d => d.Id == 3), Mock.Of<I_Document>(d => d.Id == 4), default(E_SalesOrderCompletionEndAction), "jan", true));
            vrlSaver.Verify(s => s.TrySaveDocument(vrlFactory.Object, It.IsAny<I_Document>(), true));
            vrlUnitOfWork.Verify(u => u.DifferentialSalesOrderDataSet(It.IsAny<int>(), It.IsAny<int>()), Times.Never());
            vrlUnitOfWork.Verify(u => u.UpdateSalesOrderStatus(It.IsAny<int>(), It.IsAny<int>(), It.IsAny<int>()), Times.Never());
        }

        [Fact]
        public void Scanned_barcode_picks_the_document_line_that_still_lacks_goods()
        {
            // The document's lines: product 7 on two lines (one already complete) and product 9.
            var vrlDone = new ClE_Product { Id = 7, LineId = 1, Barcode = "5901234", Quantity = 2, Scanned = 2 };
            // This line has 3 ordered and 1 scanned, so it lacks 2. The line above is complete at
            // 2 of 2.
            var vrlOpen = new ClE_Product { Id = 7, LineId = 2, Barcode = "5901234", Quantity = 3, Scanned = 1 };
            var vrlOther = new ClE_Product { Id = 9, LineId = 3, Barcode = "5909999", Quantity = 1 };
            var vrlLinesLoader = new Mock<I_LinesLoader>();
            // The lookup answers only the barcode without spaces, so the scanner must trim the
            // padded text scanned below. It returns a bare product 7 with no line id, which the
            // filters must match to a document line.
            vrlLinesLoader.Setup(l => l.GetProductsByBarcode("5901234")).Returns(new[] { new ClE_Product { Id = 7, Barcode = "5901234" } });
            var vrlDocumentsLoader = new Mock<I_DocumentsLoader>();
            vrlDocumentsLoader.Setup(d => d.LinesLoader).Returns(vrlLinesLoader.Object);
            // Joined as the scanned-product finder joins it: the document's lines, then the lack filter.
            var vrlDocumentProducts = new Cl_ProductsFilter();
            vrlDocumentProducts.AddValidProducts(new[] { vrlDone, vrlOpen, vrlOther });
            var vrlFilter = new Cl_QueueFilter();
            vrlFilter.AddFilter(vrlDocumentProducts);
            vrlFilter.AddFilter(new Cl_ProductLackFilter());

            // One result is expected: the complete line is dropped by the lack filter, product 9
            // has another barcode, and the result is the open line with quantity 1 for one scan,
            // though that line still lacks 2.
            var vrlScanned = new Cl_ProductLinesBarcodeScanner(vrlDocumentsLoader.Object, vrlFilter).GetScannedProduct(" 5901234 ").ToList();

            Assert.Single(vrlScanned);
            Assert.Same(vrlOpen, vrlScanned[0].Product);
            Assert.Equal(1, vrlScanned[0].Quantity);
        }

        [Fact]
        public void Uncompleted_documents_are_loaded_for_the_given_user()
        {
            var vrlManager = new Mock<I_DocumentManager>();
            // Only the manager mock is checked; the other dependencies are empty Mock.Of doubles.
            var vrlLoader = new Cl_DocumentsLoader(vrlManager.Object, Parameters(), Mock.Of<I_ConnectionStringGetter>(), Mock.Of<I_IssueManagementUnitOfWork>(), Mock.Of<I_DocumentFlagGetter>());

            vrlLoader.LoadUncompletedDocuments("jan");
            // Verify fails unless one call matched all six arguments: null for the first two, any
            // two id lists, the given user and 0 as the last.
            vrlManager.Verify(m => m.LoadUncompletedDocuments(null, null, It.IsAny<IEnumerable<int>>(), It.IsAny<IEnumerable<int>>(), "jan", 0));
        }

        [Fact]
        public void Optional_filter_that_matches_nothing_is_skipped()
        {
            // The only document line for product 7 is fully scanned at 2 of 2, so the lack filter
            // by itself would leave nothing.
            var vrlDone = new ClE_Product { Id = 7, LineId = 1, Quantity = 2, Scanned = 2 };
            var vrlDocumentProducts = new Cl_ProductsFilter();
            vrlDocumentProducts.AddValidProducts(new[] { vrlDone });
            var vrlFilter = new Cl_QueueFilter();
            vrlFilter.AddFilter(vrlDocumentProducts);
            // The filter is added as optional. The expected result shows that when it would empty
            // the list, it is skipped and the previous filter's output stays.
            vrlFilter.AddOptionalFilter(new Cl_ProductLackFilter());

            // Assert.Single checks that exactly one product is left and returns it for the
            // reference check against the document line.
            Assert.Same(vrlDone, Assert.Single(vrlFilter.FilterProducts(new[] { new ClE_Product { Id = 7 } })));
        }

        [Fact]
        public void Serial_number_already_in_the_buffer_is_refused()
        {
            var vrlParameters = Parameters();
            // With repeated serial numbers switched off, a number the buffer already holds must be
            // refused.
            vrlParameters.SerialNumbersParameters.RepeatSerialNumbers = false;
            var vrlBuffer = new Mock<I_IssueBuffer>();
            vrlBuffer.Setup(b => b.SerialNumberBuffers).Returns(new[] { new ClE_SerialNumberBuffer { SerialNumber = "SN-001" } });
            var vrlChecker = new Cl_BufferSerialNumberDuplicationChecker(vrlBuffer.Object, vrlParameters);

            // A number not in the buffer passes without an exception. The stored number, padded
            // with spaces, must throw, so the check compares trimmed text, and the message must
            // contain the number.
            vrlChecker.CheckSerialNumber("SN-002");
            var vrlException = Assert.Throws<Cl_SerialNumberException>(() => vrlChecker.CheckSerialNumber(" SN-001 "));
            Assert.Contains("SN-001", vrlException.Message);
        }

        [Fact]
        public void Scanning_more_than_the_line_lacks_is_refused_when_cross_scan_is_blocked()
        {
            var vrlParameters = Parameters();
            var vrlValidator = new Cl_ProductQuantityValidator(vrlParameters);
            // The line lacks 1 (3 ordered, 2 scanned) while this scan adds 2, one more than is
            // missing.
            var vrlScanned = new Cl_ScannedProduct(new ClE_Product { Id = 7, Symbol = "TW-7", Quantity = 3, Scanned = 2 }, 2);

            // With the parameters as Init left them, the validator only reports TooMuch. Once
            // BlockCrossScan is on, the same scan must throw, and the message must contain the
            // product's symbol.
            Assert.Equal(E_ProductStatus.TooMuch, vrlValidator.ScanProduct(vrlScanned));
            vrlParameters.Main.BlockCrossScan = true;
            var vrlException = Assert.Throws<Cl_TooMuchScannedException>(() => vrlValidator.ScanProduct(vrlScanned));
            Assert.Contains("TW-7", vrlException.Message);
        }

        [Fact]
        public void Scan_order_without_cross_scan_block_is_refused_before_saving()
        {
            var vrlParameters = Parameters();
            vrlParameters.Main.CheckScanningOrder = true;

            // With CheckScanningOrder on and BlockCrossScan as Init set it, SaveParameters must
            // throw before anything is stored. The message must contain the quoted phrase.
            var vrlException = Assert.Throws<InvalidOperationException>(() => vrlParameters.SaveParameters());
            Assert.Contains("kolejność skanowania", vrlException.Message);
        }

        [Fact]
        public void Extension_classes_are_looked_for_in_the_given_folder_only()
        {
            var vrlHelper = new IssueManagementAPI.Components.Reflection.Cl_ReflectionHelper();
            // A new empty folder named by a GUID, so no other assembly can be found in it.
            var vrlFolder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var vrlType = typeof(IssueManagementAPI.Components.Reflection.Interface.I_ReflectionHelper);

            // The empty folder must give no classes. After the assembly that defines
            // I_ReflectionHelper is copied in under another name, Cl_ReflectionHelper must be
            // found. So the search goes by the given extension in the given folder and does not
            // depend on the file's name.
            Assert.Empty(vrlHelper.GetClassByAssemblies(vrlType, ".dll", vrlFolder));
            System.IO.File.Copy(vrlType.Assembly.Location, System.IO.Path.Combine(vrlFolder, "Extensions.dll"));
            Assert.Contains(vrlHelper.GetClassByAssemblies(vrlType, ".dll", vrlFolder), x => x.Name == "Cl_ReflectionHelper");
        }
    }
}
