/*
 * Manages dropship link rows, stored in the WelnorexDropship set, that tie a company (CompanyId)
 * to a submitter account, and imports each linked submitter's stock into the company's own
 * quantity rows. The add, update, get, delete, toggle and receiver methods each load or build a
 * row, save it through one shared EF Core context, and answer with a WelnorexDropshipResponse
 * carrying Success, an error code and a message. The two list methods return a list instead, which
 * is empty on failure. Every failure path logs the request or id together with the caller's IP.
 * DownloadInventory depends on the SubmitterAccountId stored by AddExistingWelnorexDropship and on
 * the ImportInventory flag set by UpdateReceiverAccounts, and uses GetMaxPostID to number the rows
 * it inserts.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Services
{
    /// <summary>
    /// Description  : Based upon given param data it performs various operation in "Welnorex" DropshipService.
    /// </summary>
    public class WelnorexDropshipService : IWelnorexDropship
    {
        /// <summary>
        /// EF Core context shared by every method; DownloadInventory opens its transaction on it,
        /// so every save made inside that method joins the transaction.
        /// </summary>
        private readonly ShipmentContext _context;
        /// <summary>
        /// Used only by DownloadInventory, once for each saved quantity row and only after the
        /// transaction has committed.
        /// </summary>
        private readonly IWelnorexQuantity _welnorexQty;
        private readonly ILogger<WelnorexDropshipService> _logger;
        /// <summary>
        /// Used only to get the caller's IP address, which every error log line includes.
        /// </summary>
        private readonly ICommonService _commSvc;

        public WelnorexDropshipService(ShipmentContext context, IWelnorexQuantity welnorexQty, ILogger<WelnorexDropshipService> logger, ICommonService commSvc)
        {
            _context = context;
            _welnorexQty = welnorexQty;
            _logger = logger;
            _commSvc = commSvc;
        }

        /********************************************
        * Payload/Object to add
        * Return to SUCCESS if it's successfully done or any ERROR occur.
        ********************************************/
        #region AddWelnorexDropship
        public async Task<WelnorexDropshipResponse> AddExistingWelnorexDropship(WelnorexDropshipRequest mod)
        {
            // Creates or revives the link between mod.CompanyId and the company whose CompanyName
            // exactly equals mod.SubmitterAccountName. An unknown name fails with
            // ACCOUNT_NOT_EXIST. Otherwise the row with that submitter name and CompanyId decides
            // the path: if there is none, a new row is inserted; if it is soft-deleted, it is
            // revived with the request's values; if it is live, the request is refused with
            // SUBMITTER_ACC_ALREADY_EXIST. Exceptions return EXC_SUBMITTER_ACCOUNT_ADD with the
            // exception message.
            try
            {
                //check if welnorex account exist in the list or not
                var checkExist = await _context.Company.FirstOrDefaultAsync(a => a.CompanyName == mod.SubmitterAccountName);

                //if account not exist
                if (checkExist == null)
                {
                    //log the error
                    _logger.LogError($"Couldn\'t find account {mod.SubmitterAccountName} " + Environment.NewLine +
                        " Request: " + JsonConvert.SerializeObject(mod) + " " +
                        "IP Address: " + _commSvc.GetIp().Result);

                    //return response
                    return new WelnorexDropshipResponse()
                    {
                        Success = false,
                        ErrorMessage = "Couldn't find account " + "'" + mod.SubmitterAccountName + "'",
                        ErrorCode = "ACCOUNT_NOT_EXIST",
                        Message = ""
                    };
                }

                //define entity
                WelnorexDropship drop = await _context.WelnorexDropship.FirstOrDefaultAsync(f => (f.SubmitterAccountName == mod.SubmitterAccountName) && (f.CompanyId == mod.CompanyId));

                //if drop not exist than insert new data, if it is deleted than update it, otherwise return error.
                if (drop == null)
                {
                    //define entity
                    WelnorexDropship d = new WelnorexDropship();
                    // Settings are copied from the request unchanged; only the submitter id below
                    // comes from the database.
                    d.OrderQueueId = mod.OrderQueueId;
                    d.InventoryAccess = mod.InventoryAccess;
                    d.SKUExist = mod.SKUExist;
                    d.SKUInStock = mod.SKUInStock;
                    d.OrderAddress = mod.OrderAddress;
                    d.RecordFees = mod.RecordFees;
                    d.Status = mod.Status;
                    d.SubmitterAccountName = mod.SubmitterAccountName;
                    // The submitter's CompanyId found by the name lookup is stored here.
                    // DownloadInventory later looks for a row whose CompanyId and
                    // SubmitterAccountId are this pair swapped, to confirm the two companies link
                    // to each other.
                    d.SubmitterAccountId = checkExist.CompanyId;
                    d.MaskOrdeDetails = mod.MaskOrdeDetails;
                    d.ImportInventory = mod.ImportInventory;
                    d.CompanyId = mod.CompanyId;
                    // A new link starts active and not deleted; ChangeStatus flips IsActive and
                    // DeleteDropshipById sets IsDeleted.
                    d.IsActive = true;
                    d.IsDeleted = false;
                    d.InsertDate = DateTime.UtcNow;
                    d.InsertUserId = mod.InsertUserId;
                    d.InsertBy = mod.InsertBy;

                    //save information
                    await _context.WelnorexDropship.AddAsync(d);
                    // AddAsync only stages the entity; this call writes it, and a database error
                    // here ends in the catch below.
                    int result = await _context.SaveChangesAsync();

                    //if information saved than return success
                    if (result >= 0)
                    {
                        return new WelnorexDropshipResponse()
                        {
                            Success = true,
                            ErrorMessage = "",
                            ErrorCode = "",
                            Message = "Saved successfully: " + mod.SubmitterAccountName
                        };
                    }
                }
                else if ((drop != null) && (drop.IsDeleted))
                {
                    //manipulate the information
                    drop.OrderQueueId = mod.OrderQueueId;
                    // The revived row keeps its Id and the submitter fields it was found by; only
                    // the settings, flags and insert details below are overwritten.
                    drop.InventoryAccess = mod.InventoryAccess;
                    drop.SKUExist = mod.SKUExist;
                    drop.SKUInStock = mod.SKUInStock;
                    drop.OrderAddress = mod.OrderAddress;
                    drop.RecordFees = mod.RecordFees;
                    drop.Status = mod.Status;
                    drop.IsActive = true;
                    drop.IsDeleted = false;
                    drop.MaskOrdeDetails = mod.MaskOrdeDetails;
                    drop.ImportInventory = mod.ImportInventory;
                    drop.CompanyId = mod.CompanyId;
                    // Insert details are reset, so the revived row carries the time and user of
                    // this request as if newly added.
                    drop.InsertDate = DateTime.UtcNow;
                    drop.InsertUserId = mod.InsertUserId;
                    drop.InsertBy = mod.InsertBy;

                    //save information
                    _context.WelnorexDropship.Update(drop);
                    // Update marks the whole entity as modified, so every column is written, not
                    // only the ones changed above.
                    int result = await _context.SaveChangesAsync();

                    //if information saved than return success
                    if (result >= 0)
                    {
                        return new WelnorexDropshipResponse()
                        {
                            Success = true,
                            ErrorMessage = "",
                            ErrorCode = "",
                            Message = "Saved successfully: " + mod.SubmitterAccountName
                        };
                    }
                }
                else if ((drop != null) && (drop.IsDeleted == false))
                {
                    //log the error
                    _logger.LogError($"This DropShip {mod.SubmitterAccountName} account already exist in list " + Environment.NewLine +
                        " Request: " + JsonConvert.SerializeObject(mod) + " "
                        + "IP Address: " + _commSvc.GetIp().Result);

                    //return response
                    return new WelnorexDropshipResponse()
                    {
                        Success = false,
                        ErrorMessage = "This DropShip (" + mod.SubmitterAccountName + ") account already present in list",
                        ErrorCode = "SUBMITTER_ACC_ALREADY_EXIST",
                        Message = ""
                    };
                }

                //log the error
                _logger.LogError("Submitter Account not added. Please contact administrator. " + Environment.NewLine +
                        " Request: " + JsonConvert.SerializeObject(mod) + " " +
                        "IP Address: " + _commSvc.GetIp().Result);

                //return response
                return new WelnorexDropshipResponse()
                {
                    Success = false,
                    ErrorMessage = "Submitter Account not added. Please contact administrator.",
                    ErrorCode = "ERROR_ADDING_SUBMITTER_ACCOUNT",
                    Message = ""
                };
            }
            catch (Exception ex)
            {
                //log the error
                _logger.LogError($"Exception: {ex.ToString()} " + Environment.NewLine +
                    " Request: " + JsonConvert.SerializeObject(mod) + " IP Address: " + _commSvc.GetIp().Result);

                //return response
                return new WelnorexDropshipResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "EXC_SUBMITTER_ACCOUNT_ADD",
                    Message = ""
                };
            }
        }

        /// <summary>
        /// Inserts a link row straight from the request, with no company lookup and no check for an
        /// existing row with the same submitter and company, and it does not assign
        /// SubmitterAccountId. Both the failure branch and the catch report error code DS0006.
        /// </summary>
        public async Task<WelnorexDropshipResponse> AddWelnorexDropship(WelnorexDropshipRequest mod)
        {
            try
            {
                //create entity
                WelnorexDropship drp = new WelnorexDropship();
                // The contact fields AccountName, Name, Email and PhoneNumber are set only here
                // and in UpdateWelnorexDropship; AddExistingWelnorexDropship leaves them unset.
                drp.AccountName = mod.AccountName;
                drp.Name = mod.Name;
                drp.Email = mod.Email;
                drp.PhoneNumber = mod.PhoneNumber;
                drp.OrderQueueId = mod.OrderQueueId;
                drp.InventoryAccess = mod.InventoryAccess;
                drp.SKUExist = mod.SKUExist;
                drp.SKUInStock = mod.SKUInStock;
                drp.OrderAddress = mod.OrderAddress;
                drp.RecordFees = mod.RecordFees;
                drp.Status = mod.Status;
                // The submitter name is stored as given and is not checked against Company in this
                // method.
                drp.SubmitterAccountName = mod.SubmitterAccountName;
                drp.MaskOrdeDetails = mod.MaskOrdeDetails;
                drp.ImportInventory = mod.ImportInventory;
                drp.CompanyId = mod.CompanyId;
                // Modification fields start empty and null; UpdateWelnorexDropship fills them on
                // the first edit.
                drp.ModifiedBy = string.Empty;
                drp.ModifyDate = null;
                drp.IsActive = true;
                drp.IsDeleted = false;
                drp.InsertDate = DateTime.UtcNow;
                drp.InsertUserId = mod.InsertUserId;
                drp.InsertBy = mod.InsertBy;

                //save information
                await _context.WelnorexDropship.AddAsync(drp);
                // Any exception from the save, such as a constraint failure, is caught below and
                // returned with its message.
                int result = await _context.SaveChangesAsync();

                //if information saved than return success
                if (result >= 0)
                {
                    return new WelnorexDropshipResponse()
                    {
                        Success = true,
                        ErrorMessage = "",
                        ErrorCode = "",
                        Message = "Record has been inserted!",
                    };
                }

                //log the error
                _logger.LogError("An error occur during processing. Information is not saved. " + Environment.NewLine +
                    " Request: " + JsonConvert.SerializeObject(mod) + " " +
                    "IP Address: " + _commSvc.GetIp().Result);

                //return response
                return new WelnorexDropshipResponse()
                {
                    Success = false,
                    ErrorMessage = "An error occur during processing. Information is not saved.",
                    ErrorCode = "DS0006"
                };
            }
            catch (Exception ex)
            {
                //log the error
                _logger.LogError($"Exception: {ex.ToString()} " + Environment.NewLine +
                    " Request: " + JsonConvert.SerializeObject(mod) + " IP Address: " + _commSvc.GetIp().Result);

                //return response
                return new WelnorexDropshipResponse()
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "DS0006"
                };
            }
        }
        #endregion

        /********************************************
        * Payload/Object to update
        * Return to SUCCESS if it's successfully done or any ERROR occur.
        ********************************************/
        #region UpdateWelnorexDropship
        public async Task<WelnorexDropshipResponse> UpdateWelnorexDropship(WelnorexDropshipRequest mod)
        {
            // Finds the row by mod.Id and rejects it with DROPSHIP_ACCOUNT_NOT_EXIST when it is
            // missing or soft-deleted, so a deleted link can't be edited here. It then overwrites
            // the contact details, settings and CompanyId from the request and stamps the
            // modification fields. SubmitterAccountName, SubmitterAccountId, IsActive, IsDeleted
            // and the insert details keep their stored values.
            try
            {
                //check availability
                var availability = await _context.WelnorexDropship.FirstOrDefaultAsync(p => p.Id == mod.Id);

                //if availability against the id not found than return error
                if ((availability == null) || (availability.IsDeleted == true))
                {
                    //log the error
                    _logger.LogError("Record does not exist. " + Environment.NewLine +
                        " Request: " + JsonConvert.SerializeObject(mod) + " " +
                        "IP Address: " + _commSvc.GetIp().Result);

                    //return response
                    return new WelnorexDropshipResponse()
                    {
                        Success = false,
                        ErrorMessage = "Record does not exist.",
                        ErrorCode = "DROPSHIP_ACCOUNT_NOT_EXIST",
                        Message = ""
                    };
                }

                //prepare update information
                availability.AccountName = mod.AccountName;
                availability.Name = mod.Name;
                availability.Email = mod.Email;
                availability.PhoneNumber = mod.PhoneNumber;
                availability.OrderQueueId = mod.OrderQueueId;
                availability.InventoryAccess = mod.InventoryAccess;
                availability.SKUExist = mod.SKUExist;
                availability.SKUInStock = mod.SKUInStock;
                availability.OrderAddress = mod.OrderAddress;
                availability.RecordFees = mod.RecordFees;
                availability.Status = mod.Status;
                availability.MaskOrdeDetails = mod.MaskOrdeDetails;
                availability.ImportInventory = mod.ImportInventory;
                // CompanyId comes from the request, so an update can move the link to another
                // company; later lookups by CompanyId find it under the new value.
                availability.CompanyId = mod.CompanyId;
                availability.ModifiedBy = mod.ModifiedBy;
                // UtcNow keeps this stamp on the same time base as InsertDate.
                availability.ModifyDate = DateTime.UtcNow;

                //save information
                _context.WelnorexDropship.Update(availability);
                // The affected-row count is not checked; only an exception turns this into a
                // failure, which is returned as DS0013. The name in the success message comes from
                // the request, not from the stored row.
                await _context.SaveChangesAsync();

                //return response
                return new WelnorexDropshipResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Saved successfully: " + mod.SubmitterAccountName
                };
            }
            catch (Exception ex)
            {
                //log the error
                _logger.LogError($"Exception: {ex.ToString()} " + Environment.NewLine +
                    " Request: " + JsonConvert.SerializeObject(mod) + " IP Address: " + _commSvc.GetIp().Result);

                //return response
                return new WelnorexDropshipResponse()
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "DS0013"
                };
            }
        }
        #endregion

        /********************************************
        * Payload/Object to get value
        * Return to SUCCESS if it's successfully done or any ERROR occur.
        ********************************************/
        #region GetDropshipByID
        public async Task<WelnorexDropshipResponse> GetDropshipByID(int Id)
        {
            // Looks the row up by Id without filtering on IsDeleted, so a soft-deleted link is
            // returned like any other.
            WelnorexDropshipResponse getDropship = new WelnorexDropshipResponse();
            try
            {
                // welnorexDropshipResponse and getDropship refer to the same object, so the null
                // check below sees the row assigned here.
                WelnorexDropshipResponse welnorexDropshipResponse = getDropship;
                WelnorexDropship welnorexDropship = await _context.WelnorexDropship.FirstOrDefaultAsync((WelnorexDropship p) => p.Id == Id);
                welnorexDropshipResponse.DropshipInfo = welnorexDropship;
                if (getDropship.DropshipInfo == null)
                {
                    _logger.LogError("Record does not exist. " + Environment.NewLine + " RequestId: " + Id + " IP Address: " + _commSvc.GetIp().Result);
                    return new WelnorexDropshipResponse
                    {
                        Success = false,
                        ErrorMessage = "Record does not exist.",
                        ErrorCode = "DROPSHIP_ACCOUNT_NOT_EXIST",
                        Message = ""
                    };
                }

                // The tracked entity itself goes back in DropshipInfo, with ErrorCode DS0001
                // alongside Success true.
                return new WelnorexDropshipResponse
                {
                    DropshipInfo = getDropship.DropshipInfo,
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "DS0001",
                    Message = "Dropshipping Item get successfully."
                };
            }
            catch (Exception ex)
            {
                // Failures return DS0000 with the exception message; the id is logged instead of a
                // serialized request.
                _logger.LogError($"Exception:{ex.ToString()} {System.Environment.NewLine} RequestId: {Id} IP Address: {_commSvc.GetIp().Result}");
                return new WelnorexDropshipResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "DS0000",
                    Message = ""
                };
            }
        }
        #endregion

        /********************************************
        * Payload/Object to delete
        * Return to SUCCESS if it's successfully done or any ERROR occur.
        ********************************************/
        #region DeleteDropshipById
        public async Task<WelnorexDropshipResponse> DeleteDropshipById(int Id)
        {
            // Soft-deletes the row by setting IsDeleted. The row stays in the table, so
            // AddExistingWelnorexDropship can revive it and GetAllReceiverAccounts still lists it.
            // A row that is already deleted is not rejected, so deleting it again reports success,
            // and IsActive is left as it was.
            try
            {
                //check availability
                var availability = await _context.WelnorexDropship.FirstOrDefaultAsync(p => p.Id == Id);

                //if availability is not found than return error
                if (availability == null)
                {
                    //log errors
                    _logger.LogError("DropShipped Item does not exist. " + Environment.NewLine +
                        " RequestId: " + Id + " " +
                        "IP Address: " + _commSvc.GetIp().Result);

                    // Not found and exception both use DS0000; only ErrorMessage tells them apart.
                    return new WelnorexDropshipResponse()
                    {
                        Success = false,
                        ErrorMessage = "Dropshipped Item does not exist.",
                        ErrorCode = "DS0000",
                        Message = ""
                    };
                }

                //change status
                availability.IsDeleted = true;

                //save information
                _context.WelnorexDropship.Update(availability);
                await _context.SaveChangesAsync();

                //return success
                return new WelnorexDropshipResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "DS0001",
                    Message = "Dropshipped Item deleted successfully."
                };
            }
            catch (Exception ex)
            {
                //log errors
                _logger.LogError($"Exception: {ex.ToString()} " + Environment.NewLine +
                    " RequestId: " + Id + " IP Address: " + _commSvc.GetIp().Result);

                //return error
                return new WelnorexDropshipResponse()
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "DS0000",
                    Message = ""
                };
            }
        }
        #endregion

        /********************************************
        * Payload/Object to GetAll
        * Return list of object
        ********************************************/
        #region GetAllWelnorexDropship
        public async Task<List<WelnorexDropship>> GetAllWelnorexDropship(int CompanyId)
        {
            //define list
            List<WelnorexDropship> dropshipList = new List<WelnorexDropship>();

            // Returns the company's links that are not soft-deleted, whether active or not. An
            // exception is logged and swallowed, so the caller gets an empty list and can't tell a
            // failure from a company with no links.
            try
            {
                dropshipList = await _context.WelnorexDropship.Where(w => w.CompanyId == CompanyId && w.IsDeleted == false).ToListAsync();
            }
            catch (Exception)
            {
                //log errors
                _logger.LogError("Record does not exist. " + Environment.NewLine +
                    " CompanyId: " + CompanyId + " " +
                    "IP Address: " + _commSvc.GetIp().Result);
            }

            //return result
            return dropshipList;
        }
        #endregion

        /********************************************
        * Payload/Object to GetAll
        * Return list of object
        ********************************************/
        #region GetAllReceiverAccounts
        public async Task<List<DropshipReceiverAccountName>> GetAllReceiverAccounts(int CompanyId)
        {
            //define list
            List<DropshipReceiverAccountName> receiverNames = new List<DropshipReceiverAccountName>();

            // Projects each of the company's rows, deleted ones included, into a
            // DropshipReceiverAccountName ordered by Id, carrying the two flags
            // UpdateReceiverAccounts can change. As in GetAllWelnorexDropship, a failure is logged
            // and an empty list is returned.
            try
            {
                //get the result
                receiverNames = await _context.WelnorexDropship.Where(drp => drp.CompanyId == CompanyId).OrderBy(drp => drp.Id).Select(drp => new DropshipReceiverAccountName()
                {
                    ID = drp.Id,
                    CompanyID = drp.CompanyId,
                    SubmitterAccountName = drp.SubmitterAccountName,
                    MaskOrdeDetails = drp.MaskOrdeDetails,
                    ImportInventory = drp.ImportInventory
                }).ToListAsync();
            }
            catch (Exception)
            {
                //log errors
                _logger.LogError("Record does not exist. " + Environment.NewLine +
                    " CompanyId: " + CompanyId + " " +
                    "IP Address: " + _commSvc.GetIp().Result);
            }

            //return result
            return receiverNames;
        }
        #endregion

        /********************************************
        * Payload/Object to update
        * Return to SUCCESS if it's successfully done or any ERROR occur.
        ********************************************/
        #region UpdateReceiverAccounts
        public async Task<WelnorexDropshipResponse> UpdateReceiverAccounts(DropshipReceiverAccountName req)
        {
            // Changes only ImportInventory and MaskOrdeDetails, on a row matched by both ID and
            // CompanyID, so a row is changed only when it belongs to the given company; IsDeleted
            // is not checked. ImportInventory decides whether DownloadInventory pulls stock
            // through this row. The saved entity is returned in DropshipInfo.
            try
            {
                //check availability
                var receiverAcc = await _context.WelnorexDropship.FirstOrDefaultAsync(w => w.Id == req.ID && w.CompanyId == req.CompanyID);

                //if account not found then return error
                if (receiverAcc == null)
                {
                    //log errors
                    _logger.LogError("Account not exist. " + Environment.NewLine +
                        " Request: " + JsonConvert.SerializeObject(req) + " " +
                        "IP Address: " + _commSvc.GetIp().Result);

                    //return error
                    return new WelnorexDropshipResponse()
                    {
                        Success = false,
                        ErrorMessage = "Account not exist!",
                        ErrorCode = "RECEIVER_ACC_NOT_EXIST",
                        Message = ""
                    };
                }

                //manipulate information
                receiverAcc.ImportInventory = req.ImportInventory;
                receiverAcc.MaskOrdeDetails = req.MaskOrdeDetails;

                //save information
                _context.WelnorexDropship.Update(receiverAcc);
                await _context.SaveChangesAsync();

                //return success
                return new WelnorexDropshipResponse()
                {
                    DropshipInfo = receiverAcc,
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Saved successfully: 1"
                };
            }
            catch (Exception ex)
            {
                //log errors
                _logger.LogError($"Exception: {ex.ToString()} " + Environment.NewLine +
                    " Request: " + JsonConvert.SerializeObject(req) + " IP Address: " + _commSvc.GetIp().Result);

                //return error
                return new WelnorexDropshipResponse()
                {
                    Success = false,
                    ErrorMessage = "EXC_UPDATE_RECEIVER",
                    ErrorCode = ex.Message,
                    Message = ""
                };
            }
        }
        #endregion

        /********************************************
        * Payload/Object to update
        * Return to SUCCESS if it's successfully done or any ERROR occur.
        ********************************************/
        #region ChangeStatus
        public async Task<WelnorexDropshipResponse> ChangeStatus(int Id)
        {
            // Flips IsActive on the row with this Id: true becomes false and false becomes true.
            // It matches on Id alone, with no company or IsDeleted check, and returns the saved
            // entity in DropshipInfo so the caller sees the new state.
            try
            {
                //check availability
                var receiverAcc = await _context.WelnorexDropship.FirstOrDefaultAsync(w => w.Id == Id);

                //if account not found then return error
                if (receiverAcc == null)
                {
                    //log errors
                    _logger.LogError("Account not exist! " + Environment.NewLine +
                        " RequestId: " + Id + " " +
                        "IP Address: " + _commSvc.GetIp().Result);

                    //return error
                    return new WelnorexDropshipResponse()
                    {
                        Success = false,
                        ErrorMessage = "Account not exist!",
                        ErrorCode = "RECEIVER_ACC_NOT_EXIST",
                        Message = ""
                    };
                }

                //manipulate information
                receiverAcc.IsActive = ((!receiverAcc.IsActive) ? true : false);

                //save information
                _context.WelnorexDropship.Update(receiverAcc);
                await _context.SaveChangesAsync();

                //return success
                return new WelnorexDropshipResponse()
                {
                    DropshipInfo = receiverAcc,
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Change status successfully!"
                };
            }
            catch (Exception ex)
            {
                //log errors
                _logger.LogError($"Exception: {ex.ToString()} " + Environment.NewLine +
                    " RequestId: " + Id + " IP Address: " + _commSvc.GetIp().Result);

                //return error
                return new WelnorexDropshipResponse()
                {
                    Success = false,
                    ErrorMessage = "EXC_UPDATE_RECEIVER",
                    ErrorCode = ex.Message,
                    Message = ""
                };
            }
        }
        #endregion

        /********************************************
        * Payload/Object to update
        * Return to SUCCESS if it's successfully done or any ERROR occur.
        ********************************************/
        #region DownloadInventory
        public async Task<WelnorexDropshipResponse> DownloadInventory(DownloadInventoryRequest req)
        {
            //begin transaction
            using var transaction = _context.Database.BeginTransaction();
            // Records whether CommitAsync has run. The catch rolls back only before that point,
            // because exceptions after the commit come from the quantity service, and by then the
            // saved rows are final.
            bool committed = false;

            // Pulls stock from the submitters linked to req.CompanyID into that company's quantity
            // rows inside one transaction. It fails with DROPSHIP_ACC_NOT_FOUND when the company
            // has no link rows at all; that return leaves the transaction uncommitted, so
            // disposing it rolls back. Link rows with ImportInventory set are used whatever their
            // IsActive or IsDeleted values. The reply counts the distinct SKUs gathered per
            // submitter: for example, two submitters offering 3 and 5 SKUs give "8 listing(s)
            // processed!".
            try
            {
                //define total update count
                int TotalUpdate = 0;

                //check availability
                var availability = _context.WelnorexDropship.Any(a => a.CompanyId == req.CompanyID);

                //if account is not available than return error
                if (availability == false)
                {
                    //log errors
                    _logger.LogError("DropShip account not found! " + Environment.NewLine +
                        " Request: " + JsonConvert.SerializeObject(req) + " " +
                        "IP Address: " + _commSvc.GetIp().Result);

                    //return error
                    return new WelnorexDropshipResponse()
                    {
                        Success = false,
                        ErrorMessage = "Dropship account not found!",
                        ErrorCode = "DROPSHIP_ACC_NOT_FOUND",
                        Message = ""
                    };
                }

                //get all account list
                List<WelnorexDropship> activeAccountList = await _context.WelnorexDropship.Where(a => a.CompanyId == req.CompanyID && a.ImportInventory == true).ToListAsync();

                //define list
                List<WelnorexCurrentQuantity> finalCurrQtyList = new List<WelnorexCurrentQuantity>();

                //if active accpunt list is found than process further
                if (activeAccountList.Count > 0)
                {
                    //define list of CurrentQuantity
                    List<WelnorexCurrentQuantity> currQtyList = new List<WelnorexCurrentQuantity>();

                    //loop through list
                    foreach (WelnorexDropship ds in activeAccountList)
                    {
                        //check dproship account exist
                        bool dpAccExist = _context.WelnorexDropship.Any(a => a.CompanyId == ds.SubmitterAccountId && a.SubmitterAccountId == ds.CompanyId);

                        //if dropship account found than get current quantity
                        if (dpAccExist)
                        {
                            //get the list
                            currQtyList = await (from CQty in _context.WelnorexCurrentQuantity
                                                 join Qty in _context.WelnorexQuantity on CQty.SKU equals Qty.SKU
                                                 where Qty.CompanyID == ds.SubmitterAccountId && CQty.CompanyID == ds.SubmitterAccountId && CQty.IsDeleted == false && Qty.IsDeleted == false && Qty.DropshipAccId != ds.CompanyId
                                                 select new WelnorexCurrentQuantity()
                                                 {
                                                     // A link row counts only when the submitter has its
                                                     // own row naming this company back, with CompanyId
                                                     // and SubmitterAccountId swapped. The join pairs the
                                                     // submitter's live current quantities with its live
                                                     // quantity rows on SKU, skipping quantity rows whose
                                                     // DropshipAccId is this company, so stock the
                                                     // submitter loaded from here is not pulled back. A
                                                     // SKU that matches several quantity rows appears
                                                     // several times until DistinctBy keeps the first.
                                                     ID = CQty.ID,
                                                     QuantityID = CQty.QuantityID,
                                                     CompanyID = CQty.CompanyID,
                                                     UserID = CQty.UserID,
                                                     WarehouseID = CQty.WarehouseID,
                                                     SKU = CQty.SKU,
                                                     ProductID = CQty.ProductID,
                                                     QtyOnHand = CQty.QtyOnHand,
                                                     QtyToShip = CQty.QtyToShip,
                                                     QtyAvailable = CQty.QtyAvailable,
                                                     QtyReserved = CQty.QtyReserved,
                                                     IsActive = CQty.IsActive,
                                                     IsDeleted = CQty.IsDeleted,
                                                     FutureQuantity = CQty.FutureQuantity
                                                 }).ToListAsync();

                            //keep one record per SKU
                            List<WelnorexCurrentQuantity> resultList = currQtyList.DistinctBy(d => d.SKU).ToList();

                            //if qty found than manipulate the record
                            if (resultList.Count > 0)
                            {
                                //manipulate the total update count
                                TotalUpdate = TotalUpdate + resultList.Count;

                                //insert and update all items
                                finalCurrQtyList.AddRange(resultList);
                            }
                        }
                    }

                    //get warehouse information
                    Warehouse warehouse = await _context.Warehouse.FirstOrDefaultAsync(f => f.CompanyId == req.CompanyID && f.IsDefault == true);

                    //get maximum post ID
                    int postId = await GetMaxPostID(req.CompanyID);

                    //declare new list
                    List<WelnorexQuantity> qtyList = new List<WelnorexQuantity>();
                    // qtyList collects new quantity rows to insert and qtyUpdateList collects
                    // existing rows whose Quantity is replaced; both are saved together after the
                    // loop.
                    List<WelnorexQuantity> qtyUpdateList = new List<WelnorexQuantity>();
                    List<ProductInfo> productInfoList = new List<ProductInfo>();

                    //loop through list
                    foreach (var currQty in finalCurrQtyList)
                    {
                        //define entity
                        ProductInfo pInfo = new ProductInfo();

                        //check product exist or not exist than insert into master
                        var checkPInfo = _context.ProductInfo.Any(a => a.SKU == currQty.SKU && a.CompanyID == req.CompanyID && a.isDeleted == false);

                        //if product not exist in master than create new 
                        if (checkPInfo == false)
                        {
                            //create new entity
                            pInfo = new ProductInfo();
                            // A missing product master row is created for the SKU, so the lookup
                            // below can supply ProductID for a new quantity row.
                            pInfo.SKU = currQty.SKU;
                            pInfo.isActive = true;
                            pInfo.isDeleted = false;
                            pInfo.CompanyID = req.CompanyID;
                            pInfo.insertedUserID = req.UserID;
                            pInfo.insertDate = DateTime.UtcNow;

                            //save information
                            await _context.ProductInfo.AddAsync(pInfo);
                            // Saving inside the loop gives the product its ID and lets the Any
                            // check above see it when another submitter offers the same SKU.
                            // Because the save runs inside the transaction, a later failure's
                            // rollback removes it as well.
                            await _context.SaveChangesAsync();
                        }

                        //get the accountInfo
                        var accountInfo = await _context.Company.FirstOrDefaultAsync(w => w.CompanyId == currQty.CompanyID);

                        //get the quantity information
                        WelnorexQuantity qty = await _context.WelnorexQuantity.FirstOrDefaultAsync(f => f.SKU == currQty.SKU && f.CompanyID == req.CompanyID && f.DropshipAccId == currQty.CompanyID && f.IsDeleted == false);

                        //get the productInfo information
                        ProductInfo productInfo = await _context.ProductInfo.FirstOrDefaultAsync(f => f.SKU == currQty.SKU && f.CompanyID == req.CompanyID && f.isDeleted == false);


                        //prepare entity for insert
                        if (qty == null)
                        {
                            // New rows take consecutive post IDs starting from GetMaxPostID: for
                            // example, a company whose highest PostID is 41 gets 42, 43 and so on,
                            // in loop order. warehouse, productInfo and accountInfo are
                            // dereferenced here, so a company with no default warehouse, for
                            // instance, throws, and the catch rolls everything back.
                            WelnorexQuantity newQuantity = new WelnorexQuantity()
                            {
                                WarehouseID = warehouse.Id,
                                SKU = currQty.SKU,
                                ProductID = productInfo.ID,
                                PONumber = "",
                                PostID = postId,
                                PostDate = DateTime.UtcNow,
                                PostTypeID = 1,
                                Quantity = currQty.QtyAvailable,
                                Comments = "Loaded from welnorex "+ accountInfo.CompanyName,
                                UserID = req.UserID,
                                CompanyID = req.CompanyID,
                                IsActive = true,
                                IsDeleted = false,
                                DropshipAccId = currQty.CompanyID
                            };

                            //add into list
                            qtyList.Add(newQuantity);

                            //increment the post ID
                            postId = postId + 1;
                        }
                        //update the quantity
                        else
                        {
                            //manipulate
                            qty.Quantity = currQty.QtyAvailable;

                            //add into update list
                            qtyUpdateList.Add(qty);
                        }
                    }

                    //if list or updated list item is available than save it otherwise done nothing
                    if ((qtyList.Count > 0) || (qtyUpdateList.Count > 0))
                    {
                        //save the qty record
                        await _context.WelnorexQuantity.AddRangeAsync(qtyList);

                        //update
                        if (qtyUpdateList.Count > 0)
                        {
                            // The existing rows are already tracked from their lookup in the loop;
                            // UpdateRange marks them fully modified. Their Quantity was replaced
                            // with the submitter's QtyAvailable, not added to, so repeated imports
                            // keep it equal to the submitter's figure.
                            _context.WelnorexQuantity.UpdateRange(qtyUpdateList);
                        }

                        // Updated rows are appended so that the loop after the commit hands both
                        // new and updated rows to the quantity service.
                        qtyList.AddRange(qtyUpdateList);

                        // One save writes every insert and update built in the loop, within the
                        // still-open transaction.
                        await _context.SaveChangesAsync();

                        //commit transaction
                        await transaction.CommitAsync();
                        // From here on the rows are stored; an exception from the quantity service
                        // still returns Success false with EXC_DOWNLOAD_INVENTORY.
                        committed = true;

                        //loop through the list
                        foreach (var item in qtyList)
                        {
                            // Rows are awaited one at a time, new ones first and then updated
                            // ones; the first exception stops the loop, and the remaining rows are
                            // never passed on.
                            await _welnorexQty.CurrentQuantity(item);
                        }
                    }
                }

                // Also reached when no link row has ImportInventory set or no SKUs were found;
                // then nothing is saved, TotalUpdate stays zero and the message is "Done!".
                return new WelnorexDropshipResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = TotalUpdate > 0 ? TotalUpdate.ToString() + " listing(s) processed!" : "Done!"
                };
            }
            catch (Exception ex)
            {
                //rollback transaction
                if (!committed)
                {
                    // Before the commit this undoes everything written in the transaction,
                    // including product master rows saved inside the loop.
                    await transaction.RollbackAsync();
                }

                //log errors
                _logger.LogError($"Exception: {ex.ToString()} " + Environment.NewLine +
                    " Request: " + JsonConvert.SerializeObject(req) + " IP Address: " + _commSvc.GetIp().Result);

                //return error
                return new WelnorexDropshipResponse()
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "EXC_DOWNLOAD_INVENTORY",
                    Message = ""
                };
            }
        }
        #endregion

        /// <summary>
        /// Returns the next post ID for a company, one more than its highest PostID: for example,
        /// 42 when the highest is 41. For a company with no quantity rows, MaxAsync over an empty
        /// set of non-nullable ints throws, so the catch logs it and returns 0, which makes 0 the
        /// first post ID.
        /// </summary>
        public async Task<int> GetMaxPostID(int CompanyID)
        {
            // IsDeleted is not filtered, so soft-deleted rows still count toward the maximum and
            // their post IDs are not handed out again.
            try
            {
                //get max post ID
                int postId = await _context.WelnorexQuantity.Where(w => w.CompanyID == CompanyID).MaxAsync(m => m.PostID);

                //return result
                return postId + 1;
            }
            catch (Exception ex)
            {
                //log errors
                _logger.LogError($"Exception: {ex.ToString()} " + Environment.NewLine +
                    " CompanyID: " + CompanyID + " IP Address: " + _commSvc.GetIp().Result);

                //return error
                return 0;
            }
        }
    }
}
