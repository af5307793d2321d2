using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System.Collections.Concurrent;
using elmeTia.Logger;
using Newtonsoft.Json.Linq;
using ShippingController.Controllers;
using ShippingController.Handler;
using ShippingController;
using elmeTia.Data.Enum;
using elmeTia.Data;
using System.Xml.Serialization;
using Newtonsoft.Json;
using elmeTia.Utilities;
using DevExpress.XtraEditors.ButtonPanel;
using elmeTia.Assignment;
using Shipping.Infractructure.DataContracts;
using Shipping.Common.Enumerables;
using DevExpress.XtraGrid.Views.Grid;
using Shipping.API.DHL;
using System.Drawing;
using edi.Manager;
using edi.POCO.Entities.v1;
using elmeTia.DeepSeaTransmit;
using Shipping.API.UPSPickup;
using Shipping.API.UPSPickup.Model;
using Shipping.API.FedExPickup;
using Shipping.Controller;
using Shipping.Forms.Controller.Controller;
using Shipping.Forms.Controller;
using Shipping.Borderlinx;
using Shipping.BarcodeLabel.Model;
using Microsoft.Toolkit.Parsers.OpenGraph;
using Shipping.API.FedExPickup.Recipient;
using Shipping.API.FedExPickup.Establishment;
using Shipping.API.FedExPickup.SpecialPackaging;
using Shipping.References;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using Shipping.Forms.Controller.Model;
using Shipping.References.Model;
using DevExpress.XtraRichEdit.Model;
using Shipping.API.WNS;
using Shipping.API.WNS.Managers;
using Shipping.API.WNS.Contracts.Config;
using elmeTia.Warehouse.Employee.Salary;
using Color = System.Drawing.Color;
using InvalidOperationException = System.InvalidOperationException;
using Exception = System.Exception;
using Shipping.Interface;

namespace Shipping.View
{
    public partial class Frm_Shipment : XtraForm, I_Shipment, IDisposable
    {
        #region declarations

        
        /// <summary>
        /// Signature for the postcode-changed notification: it takes no arguments, so a handler
        /// receives neither the sender nor the new postcode and must read the current value from
        /// the form itself. Because it returns void, a multicast invocation runs every subscriber
        /// in turn, and an exception in one stops the rest. Raising an event of this type with no
        /// subscribers attached throws NullReferenceException unless the caller checks for null
        /// first.
        /// </summary>
        public delegate void PostCodeChangedEventHandler();

        #endregion
    }
}
