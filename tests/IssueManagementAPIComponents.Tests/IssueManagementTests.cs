using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Entity;
using elmeTia.Utilities.User;
using IssueManagement.DAL;
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.BarcodeScanner.Filters;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using IssueManagementAPI.Components.IssueManagement.SerialNumbersDuplicationChecker;
using IssueManagementAPI.Components.Parameters;
using Moq;
using Xunit;

namespace IssueManagementAPIComponents.Tests
{
    public class IssueManagementTests
    {
        [Fact]
        public void Scanned_barcode_picks_the_document_line_that_still_lacks_goods()
        {
            var vrlDone = new ClE_Product { Id = 7, LineId = 1, Barcode = "5901234", Quantity = 2, Scanned = 2 };
            var vrlOpen = new ClE_Product { Id = 7, LineId = 2, Barcode = "5901234", Quantity = 3, Scanned = 1 };
            var vrlLinesLoader = new Mock<I_LinesLoader>();
            vrlLinesLoader.Setup(l => l.GetProductsByBarcode("5901234")).Returns(new[] { vrlDone, vrlOpen });
            var vrlDocumentsLoader = new Mock<I_DocumentsLoader>();
            vrlDocumentsLoader.Setup(d => d.LinesLoader).Returns(vrlLinesLoader.Object);
            var vrlFilter = new Cl_QueueFilter();
            vrlFilter.AddFilter(new Cl_ProductLackFilter());

            var vrlScanned = new Cl_ProductLinesBarcodeScanner(vrlDocumentsLoader.Object, vrlFilter).GetScannedProduct(" 5901234 ").ToList();

            Assert.Single(vrlScanned);
            Assert.Same(vrlOpen, vrlScanned[0].Product);
            Assert.Equal(1, vrlScanned[0].Quantity);
        }

        [Fact]
        public void Serial_number_already_in_the_buffer_is_refused()
        {
            Cl_ProgramProperties.User = new Cl_User(1, "Jan", "Test", "JT", "");
            var vrlParameters = new Cl_IssueManagementParameters(24);
            typeof(Cl_ParameterBase).GetField("vrcParameters", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(vrlParameters, new Dictionary<ClE_Parameter, ClE_ParameterValue>());
            typeof(Cl_IssueManagementParameters).GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrlParameters, null);
            vrlParameters.SerialNumbersParameters.RepeatSerialNumbers = false;
            var vrlBuffer = new Mock<I_IssueBuffer>();
            vrlBuffer.Setup(b => b.SerialNumberBuffers).Returns(new[] { new ClE_SerialNumberBuffer { SerialNumber = "SN-001" } });
            var vrlChecker = new Cl_BufferSerialNumberDuplicationChecker(vrlBuffer.Object, vrlParameters);

            vrlChecker.CheckSerialNumber("SN-002");
            var vrlException = Assert.Throws<Cl_SerialNumberException>(() => vrlChecker.CheckSerialNumber(" SN-001 "));
            Assert.Contains("SN-001", vrlException.Message);
        }
    }
}
