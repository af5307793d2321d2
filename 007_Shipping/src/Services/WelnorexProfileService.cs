/*
 * Keeps shipping profiles in the ShipmentContext database and lets callers list a company's
 * profiles, read one, add, update and soft-delete them. Add and update first send the sender
 * address to EasyPost for verification through prodclient, whose key the constructor reads from
 * the configuration table; a failed ZIP+4 check returns before any database write. Read, update
 * and delete share the same guard: a missing or IsDeleted row gives SHIP_PROFILE004, and an
 * inactive row gives SHIP_PROFILE005. Failures are logged with the request as JSON and the
 * caller's IP. The read methods rethrow as ApplicationException, while the write methods return a
 * BaseResponse with Success false and an error code.
 */
using EasyPost.Models.API;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using Stripe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.DbLoggerCategory;

namespace Shipping.Services
{
    /// <summary>
    /// Implements IWelnorexProfile over the EF Core ShippingProfile set. Its state is fixed at
    /// construction: the context, the logger, the common service used for IP lookup, and two
    /// EasyPost clients.
    /// </summary>
    public class WelnorexProfileService : IWelnorexProfile
    {        
        /// <summary>
        /// The EF Core context every method reads and writes. Entities loaded with FirstOrDefault
        /// are tracked by it, so changing their fields and calling SaveChangesAsync persists them.
        /// </summary>
        private readonly ShipmentContext _context;
        private readonly ILogger<WelnorexProfileService> _logger;
        /// <summary>
        /// Its GetIp is called in every error path so the log line records the caller's address.
        /// </summary>
        private readonly ICommonService _commSvc;
        /// <summary>
        /// Built from the test API key in configuration. Address verification in AddShippingProfile
        /// and UpdateShippingProfile goes through prodclient instead.
        /// </summary>
        private EasyPost.Client client ;
        /// <summary>
        /// Client used for the address verification calls. It is built from the key held in
        /// GetUSPSPRODKEY.
        /// </summary>
        private EasyPost.Client prodclient;
        /// <summary>
        /// Holds the key read from the WelnorexConfiguration row whose ID equals 1. It is set once
        /// in the constructor.
        /// </summary>
        private string GetUSPSPRODKEY = "";

		/// <summary>
		/// Assigns _context before the key query that depends on it, so the two configuration reads
		/// must stay in this order.
		/// </summary>
		public WelnorexProfileService(ShipmentContext context, IConfiguration configuration, ILogger<WelnorexProfileService> logger, ICommonService commSvc)
		{			            
			client = new EasyPost.Client(configuration.GetValue<string>("EASYPOST_USPS:EASYPOST_API_KEY_TEST"));
			_context = context;
            _logger = logger;
            _commSvc = commSvc;

            // Runs a database query each time the service is constructed. SingleOrDefault yields
            // null when no row has ID 1 and throws when the filter matches more than one row.
            // Either outcome reaches prodclient before any method runs.
            GetUSPSPRODKEY = _context.WelnorexConfiguration.Where(f=>f.ID == 1).Select(s=>s.USPSProdKey).SingleOrDefault();
            prodclient = new EasyPost.Client(GetUSPSPRODKEY);
        }


        /// <summary>
        /// Method to get the shipping profiles
        /// </summary>
        /// <param name="request">object with userId and CompanyId</param>
        /// <returns>List of WelnorexProfileResponse</returns>
        public async Task<List<WelnorexProfileResponse>> GetShippingProfile(BaseRequest request)
        {
            // Filters and projects inside one database query, so only active, non-deleted rows of
            // the request's company come back. For example, if company 5 has three profiles, one
            // with IsDeleted true and one with IsActive false, the result holds one item. If none
            // match, the result is an empty list, not null.
            try
            {
                // ExportReason is filled by a subquery per profile that matches ExportReasons.Id
                // to the profile's ExportReasonId. The other fields are copied as stored.
                return await _context.ShippingProfile.Where(o => o.IsActive == true && o.IsDeleted == false && o.CompanyID == request.CompanyId)
                                            .Select(o => new WelnorexProfileResponse
                                            {
                                                ShippingProfileID = o.ShippingProfileID,
                                                CompanyID = o.CompanyID,
                                                ProfileName = o.ProfileName,
                                                FromName = o.FromName,
                                                UserID = o.UserID,
                                                FromCity = o.FromCity,
                                                FromCompany = o.FromCompany,
                                                FromCountryCode = o.FromCountryCode,
                                                FromCountryDesc = o.FromCountryDesc,
                                                FromCountryShort = o.FromCountryShort,
                                                FromPhone = o.FromPhone,
                                                FromStateCode = o.FromStateCode,
                                                FromStateDesc = o.FromStateDesc,
                                                FromStateShort = o.FromStateShort,
                                                FromStreet = o.FromStreet,
                                                FromStreet2 = o.FromStreet2,
                                                FromZipCode = o.FromZipCode,
                                                AutoCreateReturnLabel = o.AutoCreateReturnLabel,
                                                InActiveProfile = o.InActiveProfile,
                                                IsActive = o.IsActive,
                                                IsDefaultProfile = o.IsDefaultProfile,
                                                IsDeleted = o.IsDeleted,
                                                ExportReasonId = o.ExportReasonId,
                                                ExportReason = _context.ExportReasons.Where(x => x.Id == o.ExportReasonId).FirstOrDefault().Description,
                                                CostCenter = o.CostCenter,
                                                CreatedDate = o.CreatedDate,
                                                ReturnCity = o.ReturnCity,
                                                Reference1 = o.Reference1,
                                                Reference2 = o.Reference2,
                                                ReturnCompany = o.ReturnCompany,
                                                ReturnCountryCode = o.ReturnCountryCode,
                                                ReturnCountryDesc = o.ReturnCountryDesc,
                                                ReturnCountryShort = o.ReturnCountryShort,
                                                ReturnName = o.ReturnName,
                                                ReturnPhone = o.ReturnPhone,
                                                ReturnStateCode = o.ReturnStateCode,
                                                ReturnStateDesc = o.ReturnStateDesc,
                                                ReturnStateShort = o.ReturnStateShort,
                                                ReturnStreet = o.ReturnStreet,
                                                ReturnStreet2 = o.ReturnStreet2,
                                                ReturnZipCode = o.ReturnZipCode,
                                                Email = o.Email,
                                                ModifiedDate = o.ModifiedDate,
                                                PickUpEndTime = o.PickUpEndTime,
                                                PickUpStartTime = o.PickUpStartTime,
                                                PostOfficeZip = o.PostOfficeZip,
                                                USPSVendorScan = o.USPSVendorScan

                                            }).ToListAsync();
            }
            catch (Exception ex)
            {
                // Logs the full exception and the serialized request, waiting synchronously on
                // GetIp for the address. It then throws a new ApplicationException that carries
                // only the original message, so callers must handle an exception here rather than
                // an error response.
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                throw new ApplicationException(ex.Message);
            }
        }

        /// <summary>
        /// Method to get profile by profile id
        /// </summary>
        /// <param name="profileId">shipping profile id</param>
        /// <returns>WelnorexProfileVM</returns>
        public async Task<WelnorexProfileVM> GetShippingProfileById(int profileId)
        {
            // This one object is returned on every path that does not throw. Each branch below
            // sets its BaseResponse, and WelnorexProfiles is filled only on success.
            WelnorexProfileVM obj = new WelnorexProfileVM();

            try
            {
                // Looks the row up by ID alone, with no company or flag filter. The branches that
                // follow decide whether the caller may see it.
                var profile = _context.ShippingProfile.FirstOrDefault(x => x.ShippingProfileID == profileId);

                // The deleted check runs before the active check. A row that is both deleted and
                // inactive therefore reports SHIP_PROFILE004, not SHIP_PROFILE005.
                if (profile == null || profile.IsDeleted)
                {
                    _logger.LogError($"Shipping profile does not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(profileId)} IP Address: {_commSvc.GetIp().Result}");
                    obj.BaseResponse = new BaseResponse() { Success = false, ErrorMessage = "Shipping profile does not exist.", ErrorCode = "SHIP_PROFILE004", Message = "" };
                }
                else if (!profile.IsActive)
                {
                    // An existing, non-deleted but inactive profile is reported with its own code.
                    // WelnorexProfiles is not filled in this case.
                    _logger.LogError($"Shipping profile is not active. {Environment.NewLine} Request: {JsonConvert.SerializeObject(profileId)} IP Address: {_commSvc.GetIp().Result}");
                    obj.BaseResponse = new BaseResponse() { Success = false, ErrorMessage = "Shipping profile is not active.", ErrorCode = "SHIP_PROFILE005", Message = "" };
                }
                else
                {
                    // Maps the entity field by field to the response type. The field list matches
                    // the projection in GetShippingProfile, so a field added to one should be
                    // added to both.
                    obj.WelnorexProfiles = new WelnorexProfileResponse
                    {
                        ShippingProfileID = profile.ShippingProfileID,
                        CompanyID = profile.CompanyID,
                        ProfileName = profile.ProfileName,
                        FromName = profile.FromName,
                        UserID = profile.UserID,
                        FromCity = profile.FromCity,
                        FromCompany = profile.FromCompany,
                        FromCountryCode = profile.FromCountryCode,
                        FromCountryDesc = profile.FromCountryDesc,
                        FromCountryShort = profile.FromCountryShort,
                        ReturnCountryDesc = profile.ReturnCountryDesc,
                        ReturnCountryShort = profile.ReturnCountryShort,
                        FromPhone = profile.FromPhone,
                        FromStateCode = profile.FromStateCode,
                        FromStateDesc = profile.FromStateDesc,
                        FromStateShort = profile.FromStateShort,
                        ReturnStateDesc = profile.ReturnStateDesc,
                        ReturnStateShort = profile.ReturnStateShort,
                        FromStreet = profile.FromStreet,
                        FromStreet2 = profile.FromStreet2,
                        FromZipCode = profile.FromZipCode,
                        AutoCreateReturnLabel = profile.AutoCreateReturnLabel,
                        InActiveProfile = profile.InActiveProfile,
                        IsActive = profile.IsActive,
                        IsDefaultProfile = profile.IsDefaultProfile,
                        IsDeleted = profile.IsDeleted,
                        ExportReasonId = profile.ExportReasonId,
                        ExportReason = _context.ExportReasons.FirstOrDefault(x => x.Id == profile.ExportReasonId)?.Description,
                        CostCenter = profile.CostCenter,
                        CreatedDate = profile.CreatedDate,
                        ReturnCity = profile.ReturnCity,
                        Reference1 = profile.Reference1,
                        Reference2 = profile.Reference2,
                        ReturnCompany = profile.ReturnCompany,
                        ReturnCountryCode = profile.ReturnCountryCode,
                        ReturnName = profile.ReturnName,
                        ReturnPhone = profile.ReturnPhone,
                        ReturnStateCode = profile.ReturnStateCode,
                        ReturnStreet = profile.ReturnStreet,
                        ReturnStreet2 = profile.ReturnStreet2,
                        ReturnZipCode = profile.ReturnZipCode,
                        Email = profile.Email,
                        ModifiedDate = profile.ModifiedDate,
                        PickUpEndTime = profile.PickUpEndTime,
                        PickUpStartTime = profile.PickUpStartTime,
                        PostOfficeZip = profile.PostOfficeZip,
                        USPSVendorScan = profile.USPSVendorScan

                    };
                    // Success is reported only in this branch. A caller can tell a found profile
                    // from a rejected one by BaseResponse.Success alone.
                    obj.BaseResponse = new BaseResponse() { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Get Profile successfully." };
                }
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(profileId)} IP Address: {_commSvc.GetIp().Result}");
                // As in GetShippingProfile, database or logging failures surface to the caller as
                // an ApplicationException holding only the message.
                throw new ApplicationException(ex.Message);
            }

            return obj;
        }

        /// <summary>
        /// Method to add the shipping profile
        /// </summary>
        /// <param name="profileRequest">WelnorexProfileRequest containing the parameter to create a profile</param>
        /// <returns>BaseResponse</returns>
        public async Task<BaseResponse> AddShippingProfile(WelnorexProfileRequest profileRequest)
        {
            // Every failure in this block is caught below, including the EasyPost call itself. So
            // a verification or network error returns SHIP_PROFILE003 instead of throwing.
            try
            {

				// Sends only the sender ("From") address with verify set, so EasyPost returns
				// verification results with the created address. The return address fields are
				// saved without any check.
				EasyPost.Models.API.Address addr = await prodclient.Address.Create(new Dictionary<string, object> {
										{ "street1", profileRequest.FromStreet},
										{ "street2", profileRequest.FromStreet2},
										{ "city", profileRequest.FromCity},
										{ "state", profileRequest.FromStateShort},
										{ "zip", profileRequest.FromZipCode},
										{ "country", profileRequest.FromCountryShort},
										{ "company", profileRequest.FromCompany},
										{ "phone", profileRequest.FromPhone},
										{ "verify", true }
									});

				// If EasyPost returns no verification data or no Zip4 section, the method skips
				// the check and goes on to save the profile.
				if (addr.Verifications != null && addr.Verifications.Zip4 != null)
				{ 
					// A null Success leaves this at false but skips the inner block, so an
					// undetermined result also lets the profile be saved.
					bool? addressvalidate = false;
					if (addr.Verifications.Zip4.Success != null)
					{
						addressvalidate = addr.Verifications.Zip4.Success;

                        // On a bool? value, Equals(false) is true only when it holds false, so
                        // only an explicit failed ZIP+4 check reaches the return below.
                        if(addressvalidate.Equals(false))
                        {
							// Passes EasyPost's first error message and code straight through to
							// the caller. In that case no database write happens.
							return new BaseResponse() { Success = false, 
														ErrorMessage = addr.Verifications.Zip4.Errors[0].Message, 
														ErrorCode = addr.Verifications.Zip4.Errors[0].Code, 
														Message = ""};
						}

					}

					
				}
                // Copies the request into a new entity. CreatedDate is set on the server in UTC.
                // ModifiedDate, IsActive, IsDeleted and IsDefaultProfile come from the request, so
                // a caller can create a profile that is already inactive or marked deleted. The
                // other profiles' IsDefaultProfile values are not changed here.
                var obj = new ShippingProfile()
                {
                    UserID = profileRequest.UserID,
                    CompanyID = profileRequest.CompanyID,
                    ProfileName = profileRequest.ProfileName,
                    FromName = profileRequest.FromName,
                    FromCompany = profileRequest.FromCompany,
                    FromStreet = profileRequest.FromStreet,
                    FromStreet2 = profileRequest.FromStreet2,
                    FromCity = profileRequest.FromCity,
                    FromStateCode = profileRequest.FromStateCode,
                    FromStateDesc = profileRequest.FromStateDesc,
                    FromStateShort = profileRequest.FromStateShort,
                    FromZipCode = profileRequest.FromZipCode,                    
                    FromCountryCode = profileRequest.FromCountryCode,
                    FromCountryDesc = profileRequest.FromCountryDesc,
                    FromCountryShort = profileRequest.FromCountryShort,
                    FromPhone = profileRequest.FromPhone,
                    Email = profileRequest.Email,
                    PostOfficeZip = profileRequest.PostOfficeZip,
                    ExportReasonId = profileRequest.ExportReasonId,
                    AutoCreateReturnLabel = profileRequest.AutoCreateReturnLabel,
                    USPSVendorScan = profileRequest.USPSVendorScan,
                    CostCenter = profileRequest.CostCenter,
                    Reference1 = profileRequest.Reference1,
                    Reference2 = profileRequest.Reference2,
                    PickUpStartTime = profileRequest.PickUpStartTime,
                    PickUpEndTime = profileRequest.PickUpEndTime,
                    InActiveProfile = profileRequest.InActiveProfile,
                    ReturnName = profileRequest.ReturnName,
                    ReturnCompany = profileRequest.ReturnCompany,
                    ReturnStreet = profileRequest.ReturnStreet,
                    ReturnStreet2 = profileRequest.ReturnStreet2,
                    ReturnCity = profileRequest.ReturnCity,
                    ReturnStateCode = profileRequest.ReturnStateCode,
                    ReturnStateDesc = profileRequest.ReturnStateDesc,
                    ReturnStateShort = profileRequest.ReturnStateShort,
                    ReturnZipCode = profileRequest.ReturnZipCode,
                    ReturnCountryCode = profileRequest.ReturnCountryCode,
                    ReturnCountryDesc = profileRequest.ReturnCountryDesc,
                    ReturnCountryShort = profileRequest.ReturnCountryShort,
                    ReturnPhone = profileRequest.ReturnPhone,
                    IsDefaultProfile = profileRequest.IsDefaultProfile,
                    IsActive = profileRequest.IsActive,
                    CreatedDate = DateTime.UtcNow,
                    ModifiedDate = profileRequest.ModifiedDate,
                    IsDeleted = profileRequest.IsDeleted
                };

                // The new row is written only by the SaveChangesAsync call that follows. If that
                // save throws, the catch below reports SHIP_PROFILE003.
                await _context.ShippingProfile.AddAsync(obj);
                var result = await _context.SaveChangesAsync();

                return new BaseResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    Message = "Shipping profile added successfully.",
                    ErrorCode = ""
                };

            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(profileRequest)} IP Address: {_commSvc.GetIp().Result}");
                // Unlike the read methods, the exception is turned into a failed BaseResponse, so
                // callers get an error code rather than an exception.
                return new BaseResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "SHIP_PROFILE003" };
            }




        }

        /// <summary>
        /// Method to update the shipping profile
        /// </summary>
        /// <param name="profileRequest">WelnorexProfileRequest with fields to update the shipping profile</param>
        /// <returns>BaseResponse</returns>
        public async Task<BaseResponse> UpdateShippingProfile(WelnorexProfileRequest profileRequest)
        {
            // As in AddShippingProfile, the EasyPost call is inside the try. Its failures return
            // SHIP_PROFILE007 rather than propagating.
            try
            {

				// Verification runs before the profile is looked up. So a request for an unknown
				// or deleted ID still makes the EasyPost call, and an address failure is reported
				// ahead of SHIP_PROFILE004.
				EasyPost.Models.API.Address addr = await prodclient.Address.Create(new Dictionary<string, object> {
										{ "street1", profileRequest.FromStreet},
										{ "street2", profileRequest.FromStreet2},
										{ "city", profileRequest.FromCity},
										{ "state", profileRequest.FromStateShort},
										{ "zip", profileRequest.FromZipCode},
										{ "country", profileRequest.FromCountryShort},
										{ "company", profileRequest.FromCompany},
										{ "phone", profileRequest.FromPhone},
										{ "verify", true }
									});

				// Same rule as in AddShippingProfile: only an explicit false in Zip4.Success
				// blocks the update. Missing or null verification data lets it continue.
				if (addr.Verifications != null && addr.Verifications.Zip4 != null)
				{
					bool? addressvalidate = false;
					if (addr.Verifications.Zip4.Success != null)
					{
						addressvalidate = addr.Verifications.Zip4.Success;

						if (addressvalidate.Equals(false))
						{
							return new BaseResponse()
							{
								Success = false,
								ErrorMessage = addr.Verifications.Zip4.Errors[0].Message,
								ErrorCode = addr.Verifications.Zip4.Errors[0].Code,
								Message = ""
							};
						}

					}


				}

				// Loads the row through the context, so it is tracked and the field changes below
				// are saved by SaveChangesAsync.
				var obj = _context.ShippingProfile.FirstOrDefault(x => x.ShippingProfileID == profileRequest.ShippingProfileID);

                // Deleted profiles cannot be updated back into use. They fail here before any
                // field is written.
                if (obj == null || obj.IsDeleted)
                {
                    _logger.LogError($"Shipping profile does not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(profileRequest)} IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse() { Success = false, ErrorMessage = "Shipping profile does not exist.", ErrorCode = "SHIP_PROFILE004", Message = "" };
                }

                // An inactive profile cannot be updated, so it cannot be reactivated through this
                // method.
                if (!obj.IsActive)
                {
                    _logger.LogError($"Shipping profile is not active. {Environment.NewLine} Request: {JsonConvert.SerializeObject(profileRequest)} IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse() { Success = false, ErrorMessage = "Shipping profile is not active.", ErrorCode = "SHIP_PROFILE005", Message = "" };
                }

                // Overwrites every listed field with the request value, including nulls. A caller
                // that sends only the changed fields would blank the rest, so clients must send
                // the whole profile.
                obj.UserID = profileRequest.UserID;
                obj.CompanyID = profileRequest.CompanyID;
                obj.ProfileName = profileRequest.ProfileName;                
                obj.FromName = profileRequest.FromName;
                obj.FromCompany = profileRequest.FromCompany;
                obj.FromStreet = profileRequest.FromStreet;
                obj.FromStreet2 = profileRequest.FromStreet2;
                obj.FromCity = profileRequest.FromCity;
                obj.FromStateCode = profileRequest.FromStateCode;
                obj.FromStateDesc = profileRequest.FromStateDesc;
                obj.FromStateShort = profileRequest.FromStateShort;
                obj.FromZipCode = profileRequest.FromZipCode;
                obj.FromCountryCode = profileRequest.FromCountryCode;
                obj.FromCountryDesc = profileRequest.FromCountryDesc;
                obj.FromCountryShort = profileRequest.FromCountryShort;
                obj.FromPhone = profileRequest.FromPhone;
                obj.Email = profileRequest.Email;
                obj.PostOfficeZip = profileRequest.PostOfficeZip;
                obj.ExportReasonId = profileRequest.ExportReasonId;
                obj.AutoCreateReturnLabel = profileRequest.AutoCreateReturnLabel;
                obj.USPSVendorScan = profileRequest.USPSVendorScan;
                obj.CostCenter = profileRequest.CostCenter;
                obj.Reference1 = profileRequest.Reference1;
                obj.Reference2 = profileRequest.Reference2;
                obj.PickUpStartTime = profileRequest.PickUpStartTime;
                obj.PickUpEndTime = profileRequest.PickUpEndTime;
                obj.InActiveProfile = profileRequest.InActiveProfile;
                obj.ReturnName = profileRequest.ReturnName;
                obj.ReturnCompany = profileRequest.ReturnCompany;
                obj.ReturnStreet = profileRequest.ReturnStreet;
                obj.ReturnStreet2 = profileRequest.ReturnStreet2;
                obj.ReturnCity = profileRequest.ReturnCity;
                obj.ReturnStateCode = profileRequest.ReturnStateCode;
                obj.ReturnStateDesc = profileRequest.ReturnStateDesc;
                obj.ReturnStateShort = profileRequest.ReturnStateShort;
                obj.ReturnZipCode = profileRequest.ReturnZipCode;
                obj.ReturnCountryCode = profileRequest.ReturnCountryCode;
                obj.ReturnCountryDesc = profileRequest.ReturnCountryDesc;
                obj.ReturnCountryShort = profileRequest.ReturnCountryShort;
                obj.ReturnPhone = profileRequest.ReturnPhone;
                obj.IsDefaultProfile = profileRequest.IsDefaultProfile;
                // The request may set IsActive to false. After that, later update and delete calls
                // for this profile return SHIP_PROFILE005.
                obj.IsActive = profileRequest.IsActive;
                // CreatedDate comes from the request, so the stored creation time becomes whatever
                // the caller sends. ModifiedDate is always stamped by the server in UTC.
                obj.CreatedDate = profileRequest.CreatedDate;
                obj.ModifiedDate = DateTime.UtcNow;
                // Forced to false whatever the request says. Deleting a profile is only possible
                // through DeleteShippingProfile.
                obj.IsDeleted = false;

                // Marks the tracked entity as modified. SaveChangesAsync then writes the updated
                // fields.
                _context.ShippingProfile.Update(obj);
                await _context.SaveChangesAsync();

                return new BaseResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Shipping profile updated successfully."
                };
            }
            catch (Exception ex)
            {
                // The log line here contains the request and IP, but not the exception text. The
                // exception message is returned to the caller in ErrorMessage.
                _logger.LogError($"An error occur while update shipping profile. {Environment.NewLine} Request: {JsonConvert.SerializeObject(profileRequest )} IP Address: {_commSvc.GetIp().Result}");
                return new BaseResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "SHIP_PROFILE007" , Message=""};
            }
        }




        /// <summary>
        /// Method to delete the shipping profile
        /// </summary>
        /// <param name="profileId">shipping profileId</param>
        /// <returns>BaseResponse</returns>
        public async Task<BaseResponse> DeleteShippingProfile(int profileId)
        {
            try
            {
                // Looks the row up by ID only. As in the update path, there is no company check
                // before it is changed.
                var obj = _context.ShippingProfile.FirstOrDefault(x => x.ShippingProfileID == profileId);

                // A second delete of the same profile lands here and returns SHIP_PROFILE004,
                // because the first call set IsDeleted.
                if (obj == null || obj.IsDeleted)
                {
                    _logger.LogError($"Shipping profile does not exist. {Environment.NewLine} Request: {profileId} IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse() { Success = false, ErrorMessage = "Shipping profile does not exist.", ErrorCode = "SHIP_PROFILE004", Message = "" };
                }

                // An inactive profile is refused with SHIP_PROFILE005, so it cannot be deleted
                // while inactive.
                if (!obj.IsActive)
                {
                    _logger.LogError($"Shipping profile is not active. {Environment.NewLine} Request: {JsonConvert.SerializeObject(profileId)} IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse() { Success = false, ErrorMessage = "Shipping profile is not active.", ErrorCode = "SHIP_PROFILE005", Message = "" };
                }

                // Soft delete: the row stays in the table. GetShippingProfile drops it through its
                // filter, and the other methods report it as not existing.
                obj.IsActive = false;
                obj.IsDeleted = true;
                // This timestamp is the only record of when the deletion happened.
                obj.ModifiedDate = DateTime.UtcNow;

                _context.ShippingProfile.Update(obj);
                await _context.SaveChangesAsync();

                return new BaseResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Shipping profile deleted successfully."
                };
            }
            catch (Exception ex)
            {
                _logger.LogError($"An error occur while deleting shipping profile. {Environment.NewLine} Request: {JsonConvert.SerializeObject(profileId)} IP Address: {_commSvc.GetIp().Result}");
                // Uses its own error code, distinct from the numbered SHIP_PROFILE codes, so
                // callers can tell a failed delete from other failures.
                return new BaseResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "SHIP_PROFILE_DELETE" , Message=""};
            }



        }
    }
}
