/*
 * Contract for Zen Cart store accounts and their data: account add, update, delete and list, store
 * access, listing download, order sync, and converters from parsed XML. The three converters are
 * synchronous and turn XElement nodes into a Message, Item rows and CustomerOrderInfo rows; every
 * other member is asynchronous.
 */
using System;
using System.Net;
using System.IO;
using System.Xml;
using System.Text.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Shipping.Models;
using Shipping.Responses;
using Shipping.Requests;
using Microsoft.EntityFrameworkCore;
using System.Data;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that ZencartService implements.
    /// </summary>
    public interface IZencart
    {
        Task<BaseResponse> AddZencartInfo(AddZencartRequest req);
        Task<List<WelnorexZencart>> GetZencartList(int CompanyID);
        Task<BaseResponse> UpdateZencartInfo(UpdateZencartRequest req);
        Task<BaseResponse> DeleteZencartAccount(DeleteZencartRequest req);
        /// <summary>
        /// AccessZenCart1 and AccessZenCart share one signature: no arguments and a BaseResponse.
        /// </summary>
        Task<BaseResponse> AccessZenCart1();
        Task<BaseResponse> AccessZenCart();
        /// <summary>
        /// Listing download and order sync are the only calls that answer with a ZencartResponse.
        /// </summary>
        Task<ZencartResponse> ZencartDownloadListing(ZencartDownloadListingRequest req);
        Task<ZencartResponse> ZencartOrderSync(ZencartSyncOrderRequest req);
        Message FromXElement(XElement xElement);
        List<Item> FromXElementToItem(IEnumerable<XElement> xElement);
        List<CustomerOrderInfo> FromXElementToCustomerOrderInfo(IEnumerable<XElement> xElement);
        /// <summary>
        /// Has the same signature as ZencartOrderSync.
        /// </summary>
        Task<ZencartResponse> ZencartOrderSync1(ZencartSyncOrderRequest req);
    }
}
