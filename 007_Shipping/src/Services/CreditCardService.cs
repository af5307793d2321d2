/*
 * Manages a user's payment cards and postage top-ups for USPS accounts, combining rows in the EF
 * Core ShipmentContext with calls made through IStripeAppService. Cards are added in one of two
 * ways: by registering a Stripe customer and keeping a masked card row (AddCreditCard), or by
 * storing card details already tokenized by Stripe (AddStripeCreditCard). DeleteCreditCard and
 * GetListCreditCard work only on rows that are active and not deleted for a given company and
 * user. The two postage methods check the USPS account and its limit, charge through Stripe, then
 * raise AvailablePostage and write a StripePaymentHistory row inside one database transaction.
 * Most failures come back as response objects with an ErrorCode rather than as exceptions, and
 * logged errors carry the caller's IP from ICommonService.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Stripe;

namespace Shipping.Services
{
    /// <summary>
    /// Implements ICreditCardService. One instance shares a single ShipmentContext across all its
    /// methods, so a transaction begun on that context's Database covers every SaveChanges made
    /// through the context until it is committed or rolled back.
    /// </summary>
    public class CreditCardService : ICreditCardService
    {
        /// <summary>
        /// Injected dependencies. The EF context holds the card, user, USPS account, configuration
        /// and payment history tables. _stripe wraps the Stripe calls, and _commSvc supplies the
        /// client IP that each logged error line appends.
        /// </summary>
        readonly ShipmentContext _dbContext;
        private readonly IStripeAppService _stripe;
        private readonly ILogger<CreditCardService> _logger;
        private readonly ICommonService _commSvc;

        public CreditCardService(ShipmentContext ShipmentContext, IStripeAppService stripe, ILogger<CreditCardService> logger, ICommonService commSvc)
        {
            _dbContext = ShipmentContext;
            _stripe = stripe;
            _logger = logger;
            _commSvc = commSvc;
        }

        /// <summary>
        /// Returns the last four characters of the card number. For example, "4242424242424242" has
        /// length 16, so the range starts at 12 and yields "4242". AddCreditCard stores this masked
        /// value in place of the full number.
        /// </summary>
        public string getMaskCreditCardNum(string creditNumber)
        {
            return creditNumber[((creditNumber?.Length - 4) ?? 0)..];
        }

        /// <summary>
        /// Serializes only the company ID and the inserting user ID for log messages, so the card
        /// number, CVV and contact fields from the request are not written into the logged text.
        /// </summary>
        private static string GetLogRequest(CreditCardInfoRequest creditcardInfo)
        {
            return JsonConvert.SerializeObject(new { CompanyID = creditcardInfo?.companyID, InsertedUserID = creditcardInfo?.insertedUserID });
        }

        /// <summary>
        /// Checks the contacts, creates a Stripe customer from the raw card fields, then saves a
        /// local card row that keeps only the last four digits and the Stripe customer ID. No
        /// transaction is opened here; there is a single SaveChangesAsync, made after the Stripe
        /// call.
        /// </summary>
        public async Task<CreditCardResponse> AddCreditCard(CreditCardInfoRequest CreditcardInfo)
        {
            CreditCardResponse src = new CreditCardResponse();

            try
            {
                #region  Validation
                // All three billing contact fields must be non-empty. A null or empty value in any
                // of them stops the request before Stripe is contacted.
                if (string.IsNullOrEmpty(CreditcardInfo.billingContactEmail) || string.IsNullOrEmpty(CreditcardInfo.billingContactName) || string.IsNullOrEmpty(CreditcardInfo.billingContactPhone))
                {
                    // Validation failures are logged at Error level with only the IDs from
                    // GetLogRequest plus the caller IP, then returned with a named ErrorCode.
                    _logger.Log(LogLevel.Error, $"Billing contact is required. {Environment.NewLine} Request: {GetLogRequest(CreditcardInfo)}  IP Address: {_commSvc.GetIp().Result}");
                    return new CreditCardResponse()
                    {
                        Success = false,
                        ErrorMessage = "Billing contact is required.",
                        ErrorCode = "BILLING_CONTACT_MISSING",
                    };
                }

                bool isSameAddress = CreditcardInfo.sameAddressIND;
                // The technical contact fields are checked only when the request does not mark
                // them as the same as billing. With sameAddressIND true, they may be empty.
                if (isSameAddress.Equals(false))
                {
                    if (string.IsNullOrEmpty(CreditcardInfo.technicalContactEmail) || string.IsNullOrEmpty(CreditcardInfo.technicalContactName) || string.IsNullOrEmpty(CreditcardInfo.technicalContactPhone))
                    {
                        _logger.Log(LogLevel.Error, $"Both Billing and Technical Contact is required Or mark the indicator 'Same As Billing Contacts'. {Environment.NewLine} Request: {GetLogRequest(CreditcardInfo)}  IP Address: {_commSvc.GetIp().Result}");
                        return new CreditCardResponse()
                        {
                            Success = false,
                            ErrorMessage = "Both Billing and Technical Contact is required Or mark the indicator 'Same As Billing Contacts'.",
                            ErrorCode = "BOTH_BILLING_TECHNICAL_CONTACT_REQUIRED",
                        };
                    }
                }

                #endregion
                // Name is the first and last name joined with no separator, so "Ann" and "Lee"
                // give "AnnLee". Card number, expiry and CVV go to Stripe here; of these, only the
                // expiry and the masked number are kept locally.
                AddStripeCustomer customer = new AddStripeCustomer
                {
                    Name = CreditcardInfo.firstName + CreditcardInfo.lastName,
                    CardNumber = CreditcardInfo.cardNumber,
                    ExpirationMonth = CreditcardInfo.expirationMonth,
                    ExpirationYear = CreditcardInfo.expirationYear,
                    CVV = CreditcardInfo.CVV
                };

                // In AddStripeCreditCard the first argument carries an existing Stripe customer
                // ID; here an empty string is passed. The Success flag of the result decides
                // whether a local row is written at all.
                var stripeCustomer = await _stripe.AddStripeCustomerAsync("", customer);


                // A failed Stripe call returns its ErrorMessage to the caller with ErrorCode
                // "404", and nothing is written to the database.
                if (!stripeCustomer.Success)
                {
                    _logger.Log(LogLevel.Error, $"{stripeCustomer.ErrorMessage} {Environment.NewLine} Request: {GetLogRequest(CreditcardInfo)}  IP Address: {_commSvc.GetIp().Result}");
                    return new CreditCardResponse()
                    {
                        Success = false,
                        ErrorMessage = stripeCustomer.ErrorMessage,
                        ErrorCode = "404",
                        Message = "",
                    };
                }

                // Insert and update timestamps get the same UTC time, and updateUserID mirrors
                // insertedUserID. The row starts active and not deleted, which are the flags the
                // list, delete and postage queries filter on.
                CreditCardInformation cardInfoModel = new CreditCardInformation
                {
                    CompanyID = CreditcardInfo.companyID,
                    UserId = CreditcardInfo.insertedUserID,
                    FirstName = CreditcardInfo.firstName,
                    LastName = CreditcardInfo.lastName,
                    CardNumber = getMaskCreditCardNum(CreditcardInfo.cardNumber),

                    ExpirationMonth = CreditcardInfo.expirationMonth,
                    ExpirationYear = CreditcardInfo.expirationYear,
                    customerId = stripeCustomer.CustomerId,

                    BillingAddress = CreditcardInfo.billingAddress,
                    City = CreditcardInfo.city,
                    StateCode = CreditcardInfo.stateCode,
                    StateDesc = CreditcardInfo.stateDesc,
                    StateShort = CreditcardInfo.stateShort,
                    ZipCode = CreditcardInfo.zipCode,
                    CountryCode = CreditcardInfo.countryCode,
                    CountryDesc = CreditcardInfo.countryDesc,
                    CountryShort = CreditcardInfo.countryShort,
                    insertedUserID = CreditcardInfo.insertedUserID,

                    insertedBy = CreditcardInfo.insertedBy,
                    insertDate = DateTime.UtcNow,
                    updatedBy = "",
                    updateDate = DateTime.UtcNow,
                    updateUserID = CreditcardInfo.insertedUserID,

                    isActive = true,
                    isDeleted = false
                };

                // SaveChangesAsync returns the number of rows written. The check below treats any
                // non-negative count as success.
                await _dbContext.CreditCardInfo.AddAsync(cardInfoModel);
                var resultcount = await _dbContext.SaveChangesAsync();

                if (resultcount >= 0)
                {
                    return new CreditCardResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Credit Card added successfully." };
                }
                else
                {
                    // Log
                    _logger.Log(LogLevel.Error, $"An error occur during processing. Credit Card is not saved. {Environment.NewLine} Request: {GetLogRequest(CreditcardInfo)}  IP Address: {_commSvc.GetIp().Result}");

                    // A failed save also uses ErrorCode "404", the same code as a Stripe failure
                    // above, so only the ErrorMessage text tells the two cases apart.
                    return new CreditCardResponse { Success = false, ErrorMessage = "An error occur during processing.Credit Card is not saved.", ErrorCode = "404" };
                }
            }
            catch (Exception ex)
            {
                // Log
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {GetLogRequest(CreditcardInfo)}  IP Address: {_commSvc.GetIp().Result}");

                // Any exception, whether from Stripe or the database, becomes a failed response
                // carrying the exception message and CREDIT_CARD_ADD_EXCEPTION, after the full
                // exception is logged.
                return new CreditCardResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "CREDIT_CARD_ADD_EXCEPTION"
                };
            }

        }

        /// <summary>
        /// Soft-deletes a card. The row is found only if its ID, company and user all match and it
        /// is still active and not deleted. It is then flagged deleted and inactive rather than
        /// removed, so it drops out of the list, delete and postage queries that filter on those
        /// flags.
        /// </summary>
        public async Task<CreditCardResponse> DeleteCreditCard(DeleteCreditCardRequest req)
        {
            try
            {
                // find cardInfo 
                CreditCardInformation? CCInfo = new CreditCardInformation();
                // A card owned by another user or company, or one already deleted, gives null here
                // and the CREDIT_CARD_NOT_EXIST response. A second delete of the same card
                // therefore fails.
                CreditCardInformation? cinfo = await _dbContext.CreditCardInfo.FirstOrDefaultAsync(
                    f => f.ID == req.CreditcardID
                    && f.CompanyID == req.CompanyID
                    && f.UserId == req.UserId
                    && f.isDeleted == false
                    && f.isActive == true);
                CCInfo = cinfo;

                if (CCInfo == null)
                {
                    return new CreditCardResponse { Success = false, ErrorMessage = "Invalid card information!", ErrorCode = "CREDIT_CARD_NOT_EXIST", Message = "" };
                }

                // Update Credit car info model
                CCInfo.isDeleted = true;
                CCInfo.isActive = false;

                _dbContext.CreditCardInfo.Update(CCInfo);
                int result;
                result = await _dbContext.SaveChangesAsync();
                // Success needs at least one row written. A zero count means the flag changes were
                // not persisted, and the whole request is logged.
                if (result > 0)
                {
                    return new CreditCardResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Deleted successfully!" };
                }
                else
                {
                    // Log
                    _logger.Log(LogLevel.Error, $"An error occur while saveChanges the Delete Credit card Request: {JsonConvert.SerializeObject(req)}  IP Address: {_commSvc.GetIp().Result}");

                    return new CreditCardResponse { Success = false, ErrorMessage = "Card not saved!", ErrorCode = "CREDIT_CARD_DELT_ERROR", Message = "" };
                }
            }
            catch (Exception ex)
            {
                // Log
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)}  IP Address: {_commSvc.GetIp().Result}");

                return new CreditCardResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "CREDIT_CARD_DELT_EXCEPTION"
                };
            }
        }

        /// <summary>
        /// Returns the active, non-deleted card rows for the company and user in BaseRequest. An
        /// empty list means the user has no cards, while null is returned only when the query
        /// throws, so callers must handle both.
        /// </summary>
        public async Task<GetCreditCardList> GetListCreditCard(BaseRequest _req)
        {
            try
            {
                GetCreditCardList list = new GetCreditCardList();
                // Rows are returned as stored. For cards added through AddCreditCard, CardNumber
                // holds only the last four digits, while AddStripeCreditCard stores whatever
                // cardNumber the request carried.
                List<CreditCardInformation> listcards = await _dbContext.CreditCardInfo.Where(
                    w => w.CompanyID == _req.CompanyId
                    && w.UserId == _req.UserId
                    && w.isDeleted == false
                    && w.isActive == true
                    ).ToListAsync();

                list.cards = listcards;
                return list;
            }
            catch (Exception ex)
            {
                // Log
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(_req)}  IP Address: {_commSvc.GetIp().Result}");

                return null;
            }
        }

        /// <summary>
        /// Charges the user's stored card for postage and credits the USPS account. All database
        /// writes run inside a transaction that is committed only after the Stripe payment succeeds
        /// and the history row is saved.
        /// </summary>
        public async Task<CreditCardResponse> AddPostage(AddPostageRequest req)
        {
            // The transaction is opened before any query and disposed by the using declaration
            // when the method returns. This includes the early validation returns, where nothing
            // has been written.
            using var transaction = _dbContext.Database.BeginTransaction();
            {
                try
                {
                    // Descending order on isDefault puts a card flagged default first. If none is
                    // flagged, whichever active card the query returns first is used. Only that
                    // card's Stripe customerId is used for the charge.
                    var card = await _dbContext.CreditCardInfo
                                        .OrderByDescending(f => f.isDefault)
                                        .FirstOrDefaultAsync(f => f.CompanyID == req.CompanyId
                                         && f.UserId == req.UserId
                                         && f.isDeleted == false
                                         && f.isActive == true);
                    if (card == null)
                    {
                        // With no active card for the user, the request ends before the USPS
                        // account is read or anything is charged.
                        return new CreditCardResponse { Success = false, ErrorMessage = "Credit card not exist!", ErrorCode = "CARD_NOT_EXIST", Message = "" };
                    }

                    // The USPS account must belong to the same company and user and be active and
                    // not deleted.
                    var _usps = await _dbContext.WelnorexUSPS.FirstOrDefaultAsync(f => f.CompanyID == req.CompanyId
                                                && f.ID == req.USPSAccountID && f.UserID == req.UserId
                                                && f.IsActive == true && f.IsDeleted == false);

                    if (_usps == null)
                    {
                        return new CreditCardResponse { Success = false, ErrorMessage = "Invalid USPS account!", ErrorCode = "INVALID_USPS_ACCOUNT", Message = "" };
                    }
                    float _PostageAmount = req.PostageAmount;
                    // Two limit checks run in order: the amount alone, then the amount plus the
                    // current balance. With PostageLimit 500 and AvailablePostage 420, a request
                    // of 100 passes the first check, but 520 exceeds 500, so POSTAGE_LIMIT_EXCEED
                    // is returned. A request of 80, reaching exactly 500, is allowed.
                    if (_usps.PostageLimit < _PostageAmount)
                    {
                        return new CreditCardResponse { Success = false, ErrorMessage = "Invalid Amount Error : Postage amount should be less than or equal to " + _usps.PostageLimit, ErrorCode = "INVALID_POSTAGE_AMOUNT", Message = "" };
                    }

                    if (_usps.PostageLimit < _PostageAmount + _usps.AvailablePostage)
                    {
                        return new CreditCardResponse { Success = false, ErrorMessage = "Invalid amount: Postage Limit is " + _usps.PostageLimit, ErrorCode = "POSTAGE_LIMIT_EXCEED", Message = "" };
                    }

                    // Amount is converted from dollars to cents for Stripe, so 25.50 becomes 2550.
                    // Convert.ToInt64 rounds the product to the nearest whole number instead of
                    // truncating it.
                    AddStripePayment payment = new AddStripePayment
                    {
                        CustomerId = card.customerId,
                        ReceiptEmail = _usps.Email,
                        Description = "Welnorex_" + _usps.CompanyID + _usps.Company + " USPS Postage added.",
                        Currency = "USD",
                        Amount = Convert.ToInt64(req.PostageAmount * 100)
                    };

                    // The charge is made before the balance changes. A payment whose result is not
                    // successful leaves the account untouched, and the transaction is rolled back
                    // with Stripe's ErrorMessage and ErrorCode.
                    var makepayment = await _stripe.AddStripePaymentAsync(payment);

                    if (makepayment.Success)
                    {
                        // The balance update is saved synchronously but is still part of the open
                        // transaction, so it becomes permanent only with the commit after the
                        // history row is saved.
                        _usps.AvailablePostage = _usps.AvailablePostage + _PostageAmount;
                        _dbContext.WelnorexUSPS.Update(_usps);
                        _dbContext.SaveChanges();


                        // The history row copies the payment ID, customer, description, currency
                        // and amount from the Stripe result. It also links the row to the USPS
                        // account's shipping profile, end shipper and carrier account.
                        StripePaymentHistory spHistory = new StripePaymentHistory
                        {
                            PaymentID = makepayment.Id,
                            CustomerID = makepayment.CustomerId,
                            Description = makepayment.Description,
                            Currency = makepayment.Currency,
                            Amount = makepayment.Amount,

                            UserID = req.UserId,
                            CompanyID = req.CompanyId,
                            ShippingProfileID = _usps.ShippingProfileID,
                            PaymentMethodID = "", //Not available
                            USPSAccountID = _usps.ID,
                            EndShipperID = _usps.EndShipperID,
                            CarrierAccountID = _usps.CarrierAccountID,
                            CreatedDate = DateTime.UtcNow
                        };

                        await _dbContext.StripePaymentHistory.AddAsync(spHistory);
                        await _dbContext.SaveChangesAsync();

                        await transaction.CommitAsync();
                        return new CreditCardResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Postage added successfully!" };
                    }
                    else
                    {
                        await transaction.RollbackAsync();
                        return new CreditCardResponse { Success = false, ErrorMessage = makepayment.ErrorMessage, ErrorCode = makepayment.ErrorCode, Message = "" };
                    }
                }
                catch (Exception ex)
                {
                    // An exception at any step rolls back every database change made in this
                    // transaction and returns EX_ADD_POSTAGE with the exception message.
                    await transaction.RollbackAsync();

                    // Log
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)}  IP Address: {_commSvc.GetIp().Result}");

                    return new CreditCardResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EX_ADD_POSTAGE", Message = "" };
                }
            }
        }

        //Get Stripe Key
        public async Task<GetStripeKeyResponse> GetStripeKey()
        {
            string stripekey = "";
            try
            {
                // Reads StripePublishKey from the configuration row whose ID is 1. If no such row
                // exists, SingleOrDefault yields null and the response still reports success, with
                // a null key. More than one matching row would throw and give EXC_GET_STRIPE_KEY.
                stripekey = _dbContext.WelnorexConfiguration.Where(f => f.ID == 1).Select(S => S.StripePublishKey).SingleOrDefault();

                return new GetStripeKeyResponse { Success = true, stripeKey = stripekey, ErrorCode = "", ErrorMessage = "", Message = "Get Stripe Key successfully." };
            }
            catch (Exception ex)
            {
                return new GetStripeKeyResponse { Success = false, stripeKey = "", ErrorCode = "EXC_GET_STRIPE_KEY", ErrorMessage = ex.Message, Message = "" };
            }
        }


        // Add Credit card
        public async Task<CreditCardResponse> AddStripeCreditCard(AddCreditCardRequest CreditcardInfo)
        {
            // Stores a card already tokenized by Stripe, whose card ID, brand, funding and country
            // arrive in the request. The transaction covers both the default-card switch and the
            // insert, so they are saved together or not at all.
            using var transaction = _dbContext.Database.BeginTransaction();
            {
                try
                {

                    // _CustomerId stays empty unless the request carries a StripeCustomerID and
                    // the Stripe call reports success, so the saved row can have an empty
                    // customerId. AddPostage later charges using this column.
                    string _CustomerId = string.Empty;
                    // Name joins the first and last name without a separator. Email falls back to
                    // an empty string when StripeEmail is null.
                    AddStripeCustomer customerinformation = new AddStripeCustomer
                    {
                        Name = CreditcardInfo.firstName + CreditcardInfo.lastName,
                        Email = CreditcardInfo.StripeEmail ?? "",
                    };

                    if (CreditcardInfo != null && !string.IsNullOrEmpty(CreditcardInfo.StripeCustomerID))
                    {

                        // A failed result here is not reported to the caller; the card is still
                        // saved, with an empty customerId.
                        var stripeCustomerDetail = await _stripe.AddStripeCustomerAsync(CreditcardInfo.StripeCustomerID, customerinformation);

                        if (stripeCustomerDetail.Success)
                        {
                            _CustomerId = stripeCustomerDetail.CustomerId;
                        }
                    }

                    // Here cardNumber is stored exactly as received, without going through
                    // getMaskCreditCardNum.
                    CreditCardInformation CCInfo = new CreditCardInformation
                    {
                        CompanyID = CreditcardInfo.companyID,
                        UserId = CreditcardInfo.UserId,
                        FirstName = CreditcardInfo.firstName,
                        LastName = CreditcardInfo.lastName,
                        CardNumber = CreditcardInfo.cardNumber,

                        ExpirationMonth = CreditcardInfo.expirationMonth,
                        ExpirationYear = CreditcardInfo.expirationYear,

                        BillingAddress = CreditcardInfo.billingAddress,
                        City = CreditcardInfo.city,
                        StateCode = CreditcardInfo.stateCode,
                        StateDesc = CreditcardInfo.stateDesc,
                        StateShort = CreditcardInfo.stateShort,
                        ZipCode = CreditcardInfo.zipCode,
                        CountryCode = CreditcardInfo.countryCode,
                        CountryDesc = CreditcardInfo.countryDesc,
                        CountryShort = CreditcardInfo.countryShort,

                        customerId = _CustomerId,
                        StripeCardID = CreditcardInfo.StripeCardID,
                        StripeEmail = CreditcardInfo.StripeEmail,
                        StripeBrand = CreditcardInfo.StripeBrand,
                        StripeFunding = CreditcardInfo.StripeFunding,
                        stripeCountry = CreditcardInfo.stripeCountry,

                        insertedUserID = CreditcardInfo.insertedUserID,

                        insertedBy = CreditcardInfo.insertedBy,
                        insertDate = DateTime.UtcNow,
                        updatedBy = "",
                        updateDate = DateTime.UtcNow,
                        updateUserID = CreditcardInfo.insertedUserID,

                        isActive = true,
                        isDeleted = false,
                        isDefault = CreditcardInfo.isDefault
                    };

                    //check default card
                    bool CheckDefaultResult = await _dbContext.CreditCardInfo.AnyAsync(x => x.CompanyID == CreditcardInfo.companyID && x.UserId == CreditcardInfo.UserId && x.isDeleted == false && x.isActive == true && x.isDefault == true);
                    // If the user has no active, non-deleted default card, the new card becomes
                    // the default whatever the request says. Otherwise, a request for default
                    // clears the flag on an existing default row, and a request without it adds a
                    // non-default card. For example, a first card sent with isDefault false is
                    // saved as the default, and a second card sent with isDefault true takes over
                    // while the first loses its flag.
                    if (CheckDefaultResult == false)
                    {
                        CCInfo.isDefault = true; // set first card as a deafult card
                    }
                    else
                    {
                        if (CCInfo.isDefault == true)
                        {
                            // The cleared flag on the previous default is saved by the same
                            // SaveChangesAsync as the insert below, so both changes land in one
                            // commit.
                            var finalresult = await _dbContext.CreditCardInfo.FirstOrDefaultAsync(x => x.isDefault == true && x.CompanyID == CreditcardInfo.companyID && x.UserId == CreditcardInfo.UserId);
                            if (finalresult != null)
                            {
                                finalresult.isDefault = false;
                                _dbContext.CreditCardInfo.Update(finalresult);
                            }
                        }
                    }

                    await _dbContext.CreditCardInfo.AddAsync(CCInfo);

                    var resultcount = await _dbContext.SaveChangesAsync();
                    if (resultcount >= 0)
                    {
                        // The commit makes the default switch and the new row permanent together.
                        await transaction.CommitAsync();

                        return new CreditCardResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Credit Card added successfully." };
                    }
                    else
                    {
                        // Log
                        _logger.Log(LogLevel.Error, $"An error occur during processing. Credit Card is not saved. {Environment.NewLine} Request: {JsonConvert.SerializeObject(CreditcardInfo)}  IP Address: {_commSvc.GetIp().Result}");

                        // Rolling back on this path discards the pending default switch as well as
                        // the insert.
                        await transaction.RollbackAsync();

                        return new CreditCardResponse { Success = false, ErrorMessage = "An error occur during processing.Credit Card is not saved.", ErrorCode = "404" };
                    }
                }
                catch (StripeException ex)
                {
                    // Only StripeException is caught here. Other exceptions leave the method
                    // uncaught, and the using declaration disposes the transaction without a
                    // commit.
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(CreditcardInfo)}  IP Address: {_commSvc.GetIp().Result}");

                    // Check for specific Stripe error types
                    string errorMessageUser;

                    // Stripe error codes are mapped to user-facing text. card_declined,
                    // expired_card and insufficient_funds get specific messages, and any other
                    // code gets a generic one. ErrorCode is CREDIT_CARD_ADD_EXCEPTION in every
                    // case, and the raw exception goes only to the log.
                    switch (ex.StripeError.Code)
                    {
                        case "card_declined":
                            errorMessageUser = "The card was declined. Please check your card details or use a different card.";
                            break;
                        case "expired_card":
                            errorMessageUser = "The card has expired. Please use a valid card.";
                            break;
                        case "insufficient_funds":
                            errorMessageUser = "Insufficient funds in the account. Please use a different payment method.";
                            break;
                        default:
                            errorMessageUser = "An error occurred while processing your payment. Please try again later.";
                            break;
                    }
                    return new CreditCardResponse
                    {
                        Success = false,
                        ErrorMessage = errorMessageUser,
                        ErrorCode = "CREDIT_CARD_ADD_EXCEPTION"
                    };
                }
            }
        }



        //Fetch Strip SetupIntent
        public async Task<Dictionary<string, string>> CreateSetupIntent(int userid, int companyid)
        {

            // Looks up the user's stored Stripe customer ID and asks Stripe for a SetupIntent for
            // that customer. On success, the dictionary returned by CreateStripeSetupIntent is
            // passed back unchanged.
            try
            {

                // Coalescing to an empty string folds both a missing user row and a user with no
                // Stripe customer into the "Invalid Customer" case.
                string customerid = await _dbContext.Users.Where(x => x.UserId == userid && x.CompanyId == companyid && x.IsActive == true && x.isDeleted == false).Select(x => x.StripeCustomerId).FirstOrDefaultAsync() ?? "";

                if (!string.IsNullOrEmpty(customerid))
                {
                    Stripe.SetupIntentCreateOptions options = new Stripe.SetupIntentCreateOptions();
                    options.Customer = customerid;
                    Dictionary<string, string> clientSecret = await _stripe.CreateStripeSetupIntent(options);

                    return clientSecret;
                }
                else
                {
                    // Failures are signalled by key, not by exception: "Error" when no customer ID
                    // is found, and "Exception" with the message when something throws. Callers
                    // must inspect the keys.
                    return new Dictionary<string, string> { { "Error", "Invalid Customer" } };
                }


            }
            catch (Exception ex)
            {

                return new Dictionary<string, string> { { "Exception", ex.Message } };
            }
        }

        //Returnning Stripe cards
        public async Task<StripePaymentMethodResponse> ReturnStripeCards(int userid, int companyid)
        {
            // Returns the card payment methods Stripe holds for the user, first creating and
            // saving a Stripe customer when the user has none. CreateSetupIntent and Makepayment
            // read the same Users.StripeCustomerId column.
            try
            {
                StripeList<PaymentMethod> stripecardList = new StripeList<PaymentMethod>();
                var stripeuser = await _dbContext.Users.FirstOrDefaultAsync(x => x.UserId == userid && x.CompanyId == companyid && x.IsActive == true && x.isDeleted == false);

                // An unknown, inactive or deleted user gives a failed response with "User not
                // found" rather than null.
                if (stripeuser == null)
                {
                    return new StripePaymentMethodResponse
                    {
                        Success = false,
                        ErrorMessage = "User not found",
                    };
                }

                if (stripeuser != null && !string.IsNullOrEmpty(stripeuser.StripeCustomerId))
                {
                    Stripe.PaymentMethodListOptions cardoptions = new Stripe.PaymentMethodListOptions()
                    {
                        Customer = stripeuser.StripeCustomerId,
                        Type = "card"
                    };

                    // Only payment methods of type "card" are requested for the customer.
                    stripecardList = await _stripe.GetStripePaymentMethods(cardoptions);

                    return new StripePaymentMethodResponse
                    {
                        Success = true,
                        PaymentMethods = stripecardList
                    };

                }
                else if (stripeuser != null && string.IsNullOrEmpty(stripeuser.StripeCustomerId))
                {
                    // For a user without a customer ID, a new Stripe customer is created from the
                    // user's name, joined without a separator, and email. Its ID is written back
                    // to the user row, so later calls reuse this customer.
                    CustomerCreateOptions createcustomeroptions = new Stripe.CustomerCreateOptions()
                    {
                        Name = stripeuser.FirstName + stripeuser.LastName,
                        Email = stripeuser.Email
                    };

                    var newstripeCustomer = await _stripe.CreateStripeCustomer(createcustomeroptions);

                    // The ID is saved before the listing call, so it persists even if listing then
                    // throws.
                    stripeuser.StripeCustomerId = newstripeCustomer.Id;
                    _dbContext.Users.Update(stripeuser);
                    await _dbContext.SaveChangesAsync();

                    Stripe.PaymentMethodListOptions cardoptions = new Stripe.PaymentMethodListOptions()
                    {
                        Customer = stripeuser.StripeCustomerId,
                        Type = "card"
                    };

                    stripecardList = await _stripe.GetStripePaymentMethods(cardoptions);

                    return new StripePaymentMethodResponse
                    {
                        Success = true,
                        PaymentMethods = stripecardList
                    };


                }
                return new StripePaymentMethodResponse
                {
                    Success = false,
                    ErrorMessage = "Something went wrong",
                };


            }
            catch
            {
                // Any exception, from the database or Stripe, yields null with nothing logged, so
                // callers must treat null as failure.
                return null;
            }
        }

        //Make Stripe Payment 
        public async Task<CreditCardResponse> Makepayment(AddPostageRequest _AddPostageRequest)
        {
            // Charges a Stripe payment method chosen by the caller through a PaymentIntent, then
            // credits the USPS account. As in AddPostage, database writes commit only after the
            // payment reports success.
            using var transaction = _dbContext.Database.BeginTransaction();
            {
                try
                {
                    // The payment method is fetched from Stripe first. A null result ends the
                    // request with PAYMENTMETHOD_NOT_EXIST before any database lookup.
                    var defaultCard = await _stripe.GetStripeSinglePaymentMethods(_AddPostageRequest.PaymentMethodId);
                    if (defaultCard == null)
                    {
                        return new CreditCardResponse { Success = false, ErrorMessage = "Payment Method not exist!", ErrorCode = "PAYMENTMETHOD_NOT_EXIST", Message = "" };
                    }

                    // The charge uses the Stripe customer ID from the Users table, not the
                    // customerId stored on card rows that AddPostage uses.
                    string customerid = await _dbContext.Users.Where(x => x.UserId == _AddPostageRequest.UserId && x.CompanyId == _AddPostageRequest.CompanyId && x.IsActive == true && x.isDeleted == false).Select(x => x.StripeCustomerId).FirstOrDefaultAsync() ?? "";

                    if (string.IsNullOrEmpty(customerid))
                    {
                        return new CreditCardResponse { Success = false, ErrorMessage = "Invalid Customer", ErrorCode = "INVALID_CUSTOMER", Message = "" };
                    }

                    //validating postage and usps account
                    var _usps = await _dbContext.WelnorexUSPS.FirstOrDefaultAsync(f => f.CompanyID == _AddPostageRequest.CompanyId
                                                && f.ID == _AddPostageRequest.USPSAccountID && f.UserID == _AddPostageRequest.UserId
                                                && f.IsActive == true && f.IsDeleted == false);

                    if (_usps == null)
                    {
                        return new CreditCardResponse { Success = false, ErrorMessage = "Invalid USPS account!", ErrorCode = "INVALID_USPS_ACCOUNT", Message = "" };
                    }

                    // Same two limit checks as AddPostage: the amount alone, and then the amount
                    // plus AvailablePostage, must not exceed PostageLimit.
                    if (_usps.PostageLimit < _AddPostageRequest.PostageAmount)
                    {
                        return new CreditCardResponse { Success = false, ErrorMessage = "Invalid Amount Error : Postage amount should be less than or equal to " + _usps.PostageLimit, ErrorCode = "INVALID_POSTAGE_AMOUNT", Message = "" };
                    }

                    if (_usps.PostageLimit < _AddPostageRequest.PostageAmount + _usps.AvailablePostage)
                    {
                        return new CreditCardResponse { Success = false, ErrorMessage = "Invalid amount: Postage Limit is " + _usps.PostageLimit, ErrorCode = "POSTAGE_LIMIT_EXCEED", Message = "" };
                    }


                    // Amount is in cents, so 40 dollars becomes 4000, and the currency is
                    // lowercase "usd". Only card payment methods are allowed, and the request's
                    // PaymentMethodId is attached to the intent together with the customer.
                    var paymentintent = new Stripe.PaymentIntentCreateOptions
                    {
                        Amount = Convert.ToInt64(_AddPostageRequest.PostageAmount * 100),
                        Currency = "usd",
                        AllowedPaymentMethodTypes = new List<string> { "card" },
                        PaymentMethod = _AddPostageRequest.PaymentMethodId,
                        Customer = customerid,
                        Description = $"Welnorex_{_usps.CompanyID}_{_usps.Company} USPS Postage added."
                    };

                    var makepayment = await _stripe.StripePayment(paymentintent);

                    // Success needs all three: a non-null result, HTTP 200 from Stripe, and status
                    // "succeeded". Any other status, such as one still waiting on customer action,
                    // rolls back and returns UNSUCCESSFULL_PAYMENT.
                    if (makepayment != null && makepayment.StripeResponse.StatusCode == System.Net.HttpStatusCode.OK && makepayment.Status == "succeeded")
                    {
                        // The balance is raised by the request amount in dollars, not by the cents
                        // value sent to Stripe.
                        _usps.AvailablePostage = _usps.AvailablePostage + _AddPostageRequest.PostageAmount;
                        _dbContext.WelnorexUSPS.Update(_usps);
                        _dbContext.SaveChanges();


                        //// Add in StipePaymentHistory Table
                        StripePaymentHistory spHistory = new StripePaymentHistory
                        {
                            PaymentID = makepayment.Id,
                            CustomerID = makepayment.CustomerId,
                            PaymentMethodID = makepayment.PaymentMethodId,
                            Description = makepayment.Description,
                            Currency = makepayment.Currency,
                            Amount = _AddPostageRequest.PostageAmount,

                            UserID = _AddPostageRequest.UserId,
                            CompanyID = _AddPostageRequest.CompanyId,
                            ShippingProfileID = _usps.ShippingProfileID,
                            USPSAccountID = _usps.ID,
                            EndShipperID = _usps.EndShipperID,
                            CarrierAccountID = _usps.CarrierAccountID,
                            CreatedDate = makepayment.Created
                        };

                        // The history row takes Amount from the request and CreatedDate from the
                        // payment's Created time. AddPostage instead copies Amount from the Stripe
                        // result and uses the current UTC time.
                        await _dbContext.StripePaymentHistory.AddAsync(spHistory);
                        await _dbContext.SaveChangesAsync();

                        await transaction.CommitAsync();

                        return new CreditCardResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Postage added successfully!" };
                    }
                    else
                    {
                        await transaction.RollbackAsync();

                        return new CreditCardResponse { Success = false, ErrorMessage = "Unsuccessfull Payment", ErrorCode = "UNSUCCESSFULL_PAYMENT", Message = "" };
                    }
                }
                catch (Exception ex)
                {
                    // An exception at any step rolls back the balance and history writes, then
                    // returns EX_MAKEPAYMENT with the exception message.
                    await transaction.RollbackAsync();

                    // Log
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(_AddPostageRequest)}  IP Address: {_commSvc.GetIp().Result}");

                    return new CreditCardResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EX_MAKEPAYMENT", Message = "" };
                }
            }
        }

    }
}
