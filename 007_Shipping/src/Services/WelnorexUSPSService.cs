/*
 * Manages USPS carrier accounts that are bound to shipping profiles, pairing EasyPost API calls
 * with rows in the WelnorexUSPS table. Create and update first ask EasyPost to verify the address.
 * They then check that the shipping profile exists for the company and is not held by another
 * active account. After that they create or update the EasyPost end shipper (on create, also a
 * carrier account), and only then write the local row inside a database transaction. Delete only
 * flags the row, and problems come back through Success, ErrorCode and ErrorMessage on the
 * response rather than as exceptions.
 */
using CsvHelper;

using EasyPost;
using EasyPost.Models.API;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

using Microsoft.Extensions.Logging;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using NPOI.SS.Formula;

using RestSharp;


using Shipping.Helpers;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;


using Stripe.Checkout;
using Stripe.Identity;

using System.Net.Http.Json;
using System.Xml;

namespace Shipping.Services
{
    /// <summary>
    /// One instance holds a single ShipmentContext, so every transaction its methods open runs on
    /// that context's connection. The two EasyPost clients are fixed when the instance is
    /// constructed.
    /// </summary>
    public class WelnorexUSPSService : IWelnorexUSPS
    {
        private readonly ShipmentContext _context;
        private readonly ILogger<WelnorexOrderService> _logger;
        private readonly ICommonService _commSvc;

        /// <summary>
        /// Client built from the configured test API key; in the shown methods only
        /// BuyEndShipperShipment uses it.
        /// </summary>
        private EasyPost.Client client;
        /// <summary>
        /// Client built from the key stored in WelnorexConfiguration. It handles address
        /// verification, end shippers and carrier accounts.
        /// </summary>
        private EasyPost.Client prodclient;
        /// <summary>
        /// Holds the key read in the constructor. It starts as an empty string and is replaced by
        /// the query result, which may be null.
        /// </summary>
        string GetUSPSPRODKEY = "";
        public WelnorexUSPSService(ShipmentContext context, IConfiguration configuration, ILogger<WelnorexOrderService> logger, ICommonService commSvc)
        {
            // The colon in the key path selects EASYPOST_API_KEY_TEST inside the EASYPOST_USPS
            // configuration section.
            client = new Client(configuration.GetValue<String>("EASYPOST_USPS:EASYPOST_API_KEY_TEST"));
            _context = context;
            _logger = logger;
            _commSvc = commSvc;

            // This runs a synchronous database query on every construction. SingleOrDefault yields
            // null when no row has ID 1 and throws if more than one row matches.
            GetUSPSPRODKEY = _context.WelnorexConfiguration.Where(f => f.ID == 1).Select(s => s.USPSProdKey).SingleOrDefault();
            // The production client is built from whatever the query returned, so a missing
            // configuration row surfaces here or on the first API call.
            prodclient = new Client(GetUSPSPRODKEY);
        }

        /// <summary>
        /// Steps run in this order: verify the address, validate the profile, reject a profile
        /// already bound to an account, create the end shipper, create the carrier account, then
        /// insert the local row. Each early return skips every later step.
        /// </summary>
        public async Task<AddUSPSAccountResponse> CreateUSPSAccount(AddUSPSAccountRequest req)
        {
            // The transaction covers only database writes. EasyPost objects created before a
            // rollback stay on the EasyPost side.
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Passing verify=true makes EasyPost return a Verifications block alongside
                    // the created address.
                    var Addverifications = await prodclient.Address.Create(new Dictionary<string, dynamic>
                    {
                        { "street1", req.Street },
                        { "street2", null },
                        { "city", req.City },
                        { "state", req.StateShort },
                        { "zip", req.Zip },
                        { "country", req.CountryShort },
                        { "company", req.Company },
                        { "phone", req.Phone },
                        { "verify", true }
                    });

                    // Only an explicit false from Zip4.Success rejects the address. If
                    // Verifications or Zip4 is absent, or Success is null, the method continues as
                    // if the address were valid.
                    bool? addverify = false;

                    if (Addverifications.Verifications != null && Addverifications.Verifications.Zip4 != null)
                    {
                        var addressVerification = Addverifications.Verifications.Zip4.Success;
                        if (addressVerification != null)
                        {
                            addverify = Addverifications.Verifications.Zip4.Success;
                            if (addverify.Equals(false))
                            {
                                // Only the first Zip4 error is reported, using its message and
                                // code.
                                return new AddUSPSAccountResponse { Success = false, ErrorMessage = Addverifications.Verifications.Zip4.Errors[0].Message, ErrorCode = Addverifications.Verifications.Zip4.Errors[0].Code, Message = "" };
                            }
                        }
                    }

                    // The profile must belong to the requesting company and must not be
                    // soft-deleted.
                    var prof = await _context.ShippingProfile.Where(f => f.ShippingProfileID == req.ShippingProfileID && f.CompanyID == req.CompanyID && f.IsDeleted == false).FirstOrDefaultAsync();
                    if (prof == null)
                    {
                        return new AddUSPSAccountResponse { Success = false, ErrorCode = "SHIPPING_PROFILE_NOT_EXIST", ErrorMessage = "Shipping Profile is not exist!", Message = "" };
                    }

                    // Any active, non-deleted account on this profile blocks creation, whichever
                    // company owns that account.
                    var shippingprof = _context.WelnorexUSPS.Any(a => a.ShippingProfileID == req.ShippingProfileID && a.IsDeleted == false && a.IsActive == true);
                    if (shippingprof)
                    {
                        return new AddUSPSAccountResponse { Success = false, ErrorCode = "INVALID_SHIPPING_PROFILE_ID", ErrorMessage = "Shipping Profile already attach with another USPS account!", Message = "" };
                    }

                    // The end shipper's name comes from the profile's ProfileName. Every other
                    // field is copied from the request.
                    var endShipper = await prodclient.EndShipper.Create(new Dictionary<string, dynamic>
                    {
                        { "name", prof.ProfileName },
                        { "company", req.Company },
                        { "street1", req.Street },
                        { "street2", null },
                        { "city", req.City },
                        { "state", req.StateShort },
                        { "zip", req.Zip },
                        { "country", req.CountryShort },
                        { "phone", req.Phone },
                        { "email", req.Email }
                    });

                    // A missing end shipper ID stops the method before a carrier account or a
                    // local row is created.
                    if (String.IsNullOrEmpty(endShipper.Id))
                    {
                        return new AddUSPSAccountResponse { Success = false, ErrorCode = "ERROR_END_SHIPPER_ID", ErrorMessage = "An error occur. End shipper id not found!", Message = "" };
                    }

                    // The description joins CompanyID and Company directly. For example, CompanyID
                    // 12 and Company "Shop" give "12Shop_USPS". The returned carrier Id is stored
                    // without a check.
                    var carrier = await prodclient.CarrierAccount.Create(new Dictionary<string, dynamic>
                    {
                        { "type", "UspsAccount"  },
                        { "description", req.CompanyID + req.Company + "_USPS"  },
                        { "auto_link", "true" },
                        { "credentials", new Dictionary<string, dynamic>
                        {
                            { "company_name", req.Company },
                            { "address_street", req.Street },
                            { "address_city", req.City },
                            { "address_state", req.StateShort },
                            { "address_zip", req.Zip },
                            { "phone", req.Phone },
                            { "email", req.Email },
                        } },
                    });

                    // A new account starts with AvailablePostage 0 and PostageLimit 500, marked
                    // active and not deleted. IsValidAddress is set true because the verification
                    // step either passed or gave no verdict.
                    WelnorexUSPS uspsacc = new WelnorexUSPS()
                    {
                        CompanyID = req.CompanyID,
                        UserID = req.UserID,
                        ShippingProfileID = req.ShippingProfileID,
                        EndShipperID = endShipper.Id,
                        CarrierAccountID = carrier.Id,

                        Company = req.Company,
                        Street = req.Street,
                        City = req.City,
                        StateID = req.StateID,
                        State = req.State,
                        StateShort = req.StateShort,
                        CountryID = req.CountryID,
                        Country = req.Country,
                        CountryShort = req.CountryShort,
                        Zip = req.Zip,
                        Email = req.Email,
                        Phone = req.Phone,
                        AvailablePostage = 0,
                        PostageLimit = 500,

                        CreatedDate = DateTime.UtcNow,
                        ModifiedDate = DateTime.UtcNow,

                        IsDefaultProfile = req.IsDefaultProfile,
                        IsActive = true,
                        IsDeleted = false,
                        IsValidAddress = true,
                    };
                    await _context.WelnorexUSPS.AddAsync(uspsacc);
                    // SaveChangesAsync returns the number of rows written. Zero means the insert
                    // did not happen, so the transaction is rolled back.
                    int val = await _context.SaveChangesAsync();
                    if (val > 0)
                    {
                        await transaction.CommitAsync();
                        return new AddUSPSAccountResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = "USPS account added successfully!" };
                    }

                    await transaction.RollbackAsync();
                    return new AddUSPSAccountResponse { Success = false, ErrorCode = "USPS_ACCOUNT_ADD_ERROR", ErrorMessage = "ERROR : Account registeration error!", Message = "" };
                }
                catch (Exception ex)
                {
                    // Exceptions from either EasyPost or the database roll back the database
                    // transaction, and the exception text is passed back to the caller.
                    await transaction.RollbackAsync();
                    return new AddUSPSAccountResponse { Success = false, ErrorCode = "EXCEPTION_ADD_USPS_ACCOUNT", ErrorMessage = ex.Message, Message = "" };
                }
            }
        }

        /// <summary>
        /// Soft-deletes one account, matched by both company and account ID, so one company cannot
        /// reach another company's row.
        /// </summary>
        public async Task<BaseResponse> DeleteUSPSAccount(DeleteUSPSAccount req)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    var uspsrec = await _context.WelnorexUSPS.Where(f => f.CompanyID == req.CompanyID && f.ID == req.uspsAccountID && f.IsDeleted == false).FirstOrDefaultAsync();
                    if (uspsrec == null)
                    {
                        return new BaseResponse { Success = false, ErrorCode = "USPS_ACCOUNT_NOT_EXIST", ErrorMessage = "USPS Account not exist!", Message = "" };
                    }

                    // Clearing IsActive as well as setting IsDeleted removes the row from
                    // GetAllUSPSAccounts and from the duplicate-profile checks, which require both
                    // conditions. This frees the profile for a new account.
                    uspsrec.IsDeleted = true;
                    uspsrec.IsActive = false;

                    // Update marks the whole entity as modified, so every column is written, not
                    // just the two flags.
                    _context.WelnorexUSPS.Update(uspsrec);

                    int val = await _context.SaveChangesAsync();
                    if (val > 0)
                    {
                        await transaction.CommitAsync();
                        return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Deleted successfully!" };
                    }

                    await transaction.RollbackAsync();
                    return new BaseResponse { Success = false, ErrorCode = "USPS_DELETE_ERROR", ErrorMessage = "Error: Delete unsuccessfull!", Message = "" };

                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    return new AddUSPSAccountResponse { Success = false, ErrorCode = "EXCEPTION_DLT_USPS_ACCOUNT", ErrorMessage = ex.Message, Message = "" };
                }
            }
        }

        /// <summary>
        /// Update identifies the account by its EasyPost end shipper ID (req.ShipperID) plus
        /// company, not by the local row ID.
        /// </summary>
        public async Task<AddUSPSAccountResponse> UpdateUSPSAccount(UpdateUSPSAccountRequest req)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Same verification as in CreateUSPSAccount: only an explicit Zip4 failure
                    // rejects the new address.
                    var Addverifications = await prodclient.Address.Create(new Dictionary<string, dynamic>
                    {
                        { "street1", req.Street },
                        { "street2", null },
                        { "city", req.City },
                        { "state", req.StateShort },
                        { "zip", req.Zip },
                        { "country", req.CountryShort },
                        { "company", req.Company },
                        { "phone", req.Phone },
                        { "verify", true }
                    });

                    bool? addverify = false;

                    if (Addverifications.Verifications != null && Addverifications.Verifications.Zip4 != null)
                    {
                        var addressVerification = Addverifications.Verifications.Zip4.Success;
                        if (addressVerification != null)
                        {
                            addverify = Addverifications.Verifications.Zip4.Success;
                            if (addverify.Equals(false))
                            {
                                return new AddUSPSAccountResponse { Success = false, ErrorMessage = Addverifications.Verifications.Zip4.Errors[0].Message, ErrorCode = Addverifications.Verifications.Zip4.Errors[0].Code, Message = "" };
                            }
                        }
                    }

                    var prof = await _context.ShippingProfile.Where(f => f.ShippingProfileID == req.ShippingProfileID && f.CompanyID == req.CompanyID && f.IsDeleted == false).FirstOrDefaultAsync();
                    if (prof == null)
                    {
                        return new AddUSPSAccountResponse { Success = false, ErrorCode = "SHIPPING_PROFILE_NOT_EXIST", ErrorMessage = "Shipping Profile is not exist!", Message = "" };
                    }

                    // Excluding rows with the caller's own end shipper lets an account keep or
                    // re-save its current profile. For example, if profile 5 is held by end
                    // shipper A, a request for profile 5 with ShipperID A passes, while one with
                    // ShipperID B is rejected.
                    var shippingprof = _context.WelnorexUSPS.Any(a => a.ShippingProfileID == req.ShippingProfileID && a.EndShipperID != req.ShipperID && a.IsDeleted == false && a.IsActive == true);
                    if (shippingprof)
                    {
                        return new AddUSPSAccountResponse { Success = false, ErrorCode = "INVALID_SHIPPING_PROFILE_ID", ErrorMessage = "Shipping Profile already attach with another USPS account!", Message = "" };
                    }

                    // Looking up the account after the profile checks means a bad profile is
                    // reported before a missing account.
                    var uspsrec = await _context.WelnorexUSPS.Where(f => f.EndShipperID == req.ShipperID && f.CompanyID == req.CompanyID && f.IsDeleted == false).FirstOrDefaultAsync();
                    if (uspsrec == null)
                    {
                        return new AddUSPSAccountResponse { Success = false, ErrorCode = "USPS_RECORD_NOT_FOUND", ErrorMessage = "USPS record not found for requested shipper ID!", Message = "" };
                    }

                    // The end shipper is fetched and updated remotely before the local save, so a
                    // later rollback leaves the EasyPost update in place.
                    var endShipper = await prodclient.EndShipper.Retrieve(uspsrec.EndShipperID);

                    // Unlike creation, the end shipper's name here comes from the profile's
                    // FromName.
                    Dictionary<string, dynamic> data = new Dictionary<string, dynamic>
                    {
                        { "name", prof.FromName },
                        { "company", req.Company },
                        { "street1", req.Street },
                        { "street2", null },
                        { "city", req.City },
                        { "state", req.StateShort },
                        { "zip", req.Zip },
                        { "country", req.CountryShort },
                        { "phone", req.Phone },
                        { "email", req.Email }
                    };
                    await endShipper.Update(data);

                    // Only address, contact, profile and audit fields are copied. EndShipperID,
                    // CarrierAccountID, the postage fields and IsActive keep their stored values,
                    // and the carrier account is not touched remotely.
                    uspsrec.ShippingProfileID = req.ShippingProfileID;
                    uspsrec.Company = req.Company;
                    uspsrec.Street = req.Street;
                    uspsrec.City = req.City;
                    uspsrec.StateID = req.StateID;
                    uspsrec.State = req.State;
                    uspsrec.StateShort = req.StateShort;
                    uspsrec.CountryID = req.CountryID;
                    uspsrec.Country = req.Country;
                    uspsrec.CountryShort = req.CountryShort;
                    uspsrec.Zip = req.Zip;
                    uspsrec.Email = req.Email;
                    uspsrec.Phone = req.Phone;
                    uspsrec.ModifyBy = (req.ModifyBy);
                    uspsrec.ModifyUserID = req.ModifyUserID;
                    uspsrec.ModifiedDate = DateTime.UtcNow;
                    uspsrec.IsDefaultProfile = req.IsDefaultProfile;
                    uspsrec.IsValidAddress = true;
                    _context.WelnorexUSPS.Update(uspsrec);

                    // A count of zero rolls back and reports an update error.
                    int val = await _context.SaveChangesAsync();
                    if (val > 0)
                    {
                        await transaction.CommitAsync();
                        return new AddUSPSAccountResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Updated successfully!" };
                    }

                    await transaction.RollbackAsync();
                    return new AddUSPSAccountResponse { Success = false, ErrorCode = "USPS_ACCOUNT_ADD_ERROR", ErrorMessage = "ERROR : Account update error!", Message = "" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    return new AddUSPSAccountResponse { Success = false, ErrorCode = "EXCEPTION_UPDATE_USPS_ACCOUNT", ErrorMessage = ex.Message, Message = "" };
                }
            }
        }

        /// <summary>
        /// Returns the company's active, non-deleted accounts, or an empty list when there are
        /// none. On an exception it returns null, so callers can tell a failure apart from an empty
        /// result.
        /// </summary>
        public async Task<List<WelnorexUSPS>> GetAllUSPSAccounts(int companyID)
        {
            // Nothing is written here, so disposing the transaction without a commit has no effect
            // on data.
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    List<WelnorexUSPS> uspsacc = new List<WelnorexUSPS>();
                    uspsacc = await _context.WelnorexUSPS.Where(w => w.CompanyID == companyID && w.IsDeleted == false && w.IsActive == true).ToListAsync();
                    return uspsacc;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Uses the test client to load a shipment by a fixed ID and buy its cheapest rate under a
        /// fixed end shipper ID. The shipment is returned as JSON in Message.
        /// </summary>
        public async Task<WelnoRexOrdersResponse> BuyEndShipperShipment()
        {
            try
            {
                var shipment = await client.Shipment.Retrieve("shp_...");
                // LowestRate picks the cheapest of the rates already attached to the retrieved
                // shipment.
                var rate = shipment.LowestRate();
                // The rate ID and a fixed end shipper ID are passed with the purchase. Any
                // failure, including an empty rate list, lands in the catch.
                await shipment.Buy(rate.Id, null, false, "es_...");
                return new WelnoRexOrdersResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = JsonConvert.SerializeObject(shipment) };
            }
            catch (Exception ex)
            {
                return new WelnoRexOrdersResponse { Success = false, ErrorCode = "EXCEPTION_END_SHIPPER_Shipment", ErrorMessage = ex.Message, Message = "" };
            }
        }

        /// <summary>
        /// Creates a USPS carrier account on the production client from fixed literal credentials.
        /// It stores nothing locally and returns the created account as indented JSON in Message.
        /// </summary>
        public async Task<WelnoRexOrdersResponse> CreateCarrier()
        {
            try
            {
                var carrier = await prodclient.CarrierAccount.Create(new Dictionary<string, dynamic>
                {
                    { "type", "UspsAccount"  },
                   { "description", "USPS"  },
                    { "auto_link", "true" },
                    { "credentials", new Dictionary<string, dynamic>
                    {
                        { "company_name", "" },
                        { "address_street", "USLAX1" },
                        { "address_city", "123456" },
                        { "address_state", "123abc" },
                        { "address_zip", "123abc" },
                        { "phone", "USLAX1" },
                        { "email", "foo@gmail.com" },
                        { "shipper_id", "123456" }
                    } }
                });

                return new WelnoRexOrdersResponse { Success = false, ErrorCode = "Carrier account created successfully!", ErrorMessage = "", Message = JsonConvert.SerializeObject(carrier, Newtonsoft.Json.Formatting.Indented) };
            }
            catch (Exception ex)
            {
                // Exceptions from the carrier account call are reported with their message and
                // this fixed error code.
                return new WelnoRexOrdersResponse { Success = false, ErrorCode = "EXCEPTION_END_SHIPPER_ACCOUNT", ErrorMessage = ex.Message, Message = "" };
            }
        }
    }
}
