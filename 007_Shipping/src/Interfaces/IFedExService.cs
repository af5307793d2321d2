/*
 * Declares FedEx operations: managing a company's stored account records, fetching an OAuth token,
 * validating addresses and postal codes, quoting rates and transit, creating One Rate, freight and
 * LTL shipments, and saving shipping methods. Most calls take one request object and return either
 * a BaseResponse or a FedEx-specific response model.
 */
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IFedExService
{

    Task<BaseResponse> AddFedExInfo(FedExRequest req);

    Task<List<FedEx>> GetFedExList(int CompanyID);

    Task<BaseResponse> UpdateFedExInfo(UpdateFedExRequest req);

    Task<BaseResponse> DeleteFedExAccount(DeleteFedExRequest req);

    Task<List<SelectFedexAccount>> FedexListingView(int companyID);

    Task<string> FedexOAuthToken();

    Task<BaseResponse> ValidateAddress(FedExRequest req);

    Task<BaseResponse> ValidatePostalCode(FedExPostalCodeRequest req);

    Task<BaseResponse> CreateShipment(FedExCreateOneRateShipment req);

    Task<Models.FedExModel.FedExRatesResponse> GetFedExRates(FedExRatesRequest req);

    Task<BaseResponse> CreateFedExOneRateShipment(FedExShipmentRequest req);

    Task<BaseResponse> CreateFreightShipment(FedExShipmentRequest req);

    Task<BaseResponse> SaveFedExShippingMethod(SaveFedExShippingMethodRequest req);

    Task<FedExRateandTransitResponseMaster> GetFedExRateandTransit(FedExRateandTransitRequest Request);

    Task<FedExFreightLTLResponse> FedExLTLRateQuote(FedExRateandTransitRequest Request);

    /// <summary>
    /// Overloads the earlier CreateShipment; the argument type, a batch request rather than a One
    /// Rate request, picks which one is called.
    /// </summary>
    Task<FedExShipmentFullSchemaResponseMaster> CreateShipment(FedExBatchShipmentRequest Request);

    Task<FedExFreightLTLShipmentResponse> CreateFreightLTLShipment(FreightShipmentRequest Request);
}
