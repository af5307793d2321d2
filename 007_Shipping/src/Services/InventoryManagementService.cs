/*
 * Manages product and warehouse records in the EF Core ShipmentContext: adding, updating,
 * soft-deleting, listing and bulk-importing products, and creating, editing, deleting and listing
 * warehouses. Product writes run inside a database transaction. When a product carries an initial
 * quantity and its company has a default warehouse with WarehouseID 1, a WelnorexQuantity posting
 * is added with a PostID from GetMaxPostID, and after commit that posting is handed to the
 * injected quantity service. Deletes only set isDeleted/IsDeleted flags, on the product itself and
 * on rows linked to it by ProductID or by SKU plus company. Most failures are logged with the
 * request and the caller IP from the common service and come back as coded responses;
 * SearchInventoryManagement rethrows instead.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Logging;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Newtonsoft.Json;
using RestSharp;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.Lookups;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.Metrics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace Shipping.Services
{
    /// <summary>
    /// All methods share the one injected ShipmentContext and its change tracker, so calls on the
    /// same instance must not overlap; a DbContext does not support concurrent operations.
    /// </summary>
    public class InventoryManagementService : IInventoryManagement
    {
        private readonly ShipmentContext _context;
        /// <summary>
        /// Used only after a product transaction has committed, to pass along the initial-quantity
        /// posting that was added or updated.
        /// </summary>
        private readonly IWelnorexQuantity _CurrQty;
        private readonly ILogger<InventoryManagementService> _logger;
        private readonly ICommonService _commSvc;
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Only stores the injected services; no connection or transaction is opened until a method
        /// runs.
        /// </summary>
        public InventoryManagementService(ShipmentContext context, IWelnorexQuantity CurrentQty, ILogger<InventoryManagementService> logger, ICommonService commonSvc)
        {
            _context = context;
            _CurrQty = CurrentQty;
            _logger = logger;
            _commSvc = commonSvc;
        }

        /// <summary>
        /// Checks the request, inserts the ProductInfo row and saves once so the database assigns
        /// its ID. It then adds image, feature and initial-quantity rows that point to that ID,
        /// saves again and commits. The new ProductID is returned, and a failure anywhere rolls
        /// back both saves.
        /// </summary>
        public async Task<ProductResponse> AddProduct(ProductRequest Product)
        {
            // Both SaveChanges calls run inside this transaction, so a failure on the second save
            // also removes the product row written by the first. The early returns leave the using
            // block without a commit, and nothing has been written by then.
            using (IDbContextTransaction transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Declared outside the branches so the same object can be passed to the
                    // quantity service after the commit.
                    WelnorexQuantity addOneQuan = new WelnorexQuantity();
                    bool isCurrQtyAdded = false;

                    if (string.IsNullOrEmpty(Product.ProductInfo.SKU))
                    {
                        _logger.Log(LogLevel.Error, $"Product SKU is required. {Environment.NewLine} Request: {JsonConvert.SerializeObject(Product)}  IP Address: {_commSvc.GetIp().Result}");
                        return new ProductResponse { Success = false, ErrorMessage = "Product SKU is required.", ErrorCode = "PD002" };
                    }

                    // Only non-deleted products of the same company count as duplicates. For
                    // example, SKU "A1" soft-deleted in company 5 does not block a new "A1" there,
                    // and company 6 may have its own "A1".
                    if (_context.ProductInfo.Any(a => a.SKU == Product.ProductInfo.SKU && a.CompanyID == Product.ProductInfo.CompanyID && a.isDeleted == false))
                    {
                        _logger.Log(LogLevel.Error, $"Product SKU already exist.. {Environment.NewLine} Request: {JsonConvert.SerializeObject(Product)}  IP Address: {_commSvc.GetIp().Result}");
                        return new ProductResponse { Success = false, ErrorMessage = "Product SKU already exist.", ErrorCode = "PD014" };
                    }

                    // isActive and isDeleted are set here and are not read from the request, while
                    // ActiveIND is copied as sent. insertDate is in UTC.
                    ProductInfo ProductInformation = new ProductInfo
                    {
                        SKU = Product.ProductInfo.SKU,
                        itemTypeCode = Product.ProductInfo.itemTypeCode,
                        variationTypeCode = Product.ProductInfo.variationTypeCode,
                        scanControlCode = Product.ProductInfo.scanControlCode,
                        ASIN = Product.ProductInfo.ASIN,
                        UPC_EAN = Product.ProductInfo.UPC_EAN,
                        FNSKU = Product.ProductInfo.FNSKU,
                        location = Product.ProductInfo.location,
                        XREF3 = Product.ProductInfo.XREF3,
                        ActiveIND = Product.ProductInfo.ActiveIND,
                        transparencyControlIND = Product.ProductInfo.transparencyControlIND,
                        smallImageURL = Product.ProductInfo.smallImageURL,
                        largeImageURL = Product.ProductInfo.largeImageURL,
                        altTextImage = Product.ProductInfo.altTextImage,
                        unitWeight = Product.ProductInfo.unitWeight,
                        InitialQty = Product.ProductInfo.InitialQty,
                        AsOfDate = Product.ProductInfo.AsOfDate,
                        supplier = Product.ProductInfo.supplier,
                        supplierSKU = Product.ProductInfo.supplierSKU,
                        DGTypeCode = Product.ProductInfo.DGTypeCode,
                        category = Product.ProductInfo.category,
                        customsDescription = Product.ProductInfo.customsDescription,
                        customsDescription2 = Product.ProductInfo.customsDescription2,
                        customsValue = Product.ProductInfo.customsValue,
                        harmonizedTariffCode = Product.ProductInfo.harmonizedTariffCode,
                        countryOfOrigin = Product.ProductInfo.countryOfOrigin,
                        itemTitle = Product.ProductInfo.itemTitle,
                        brand = Product.ProductInfo.brand,
                        model = Product.ProductInfo.model,
                        manufacturer = Product.ProductInfo.manufacturer,
                        MPN = Product.ProductInfo.MPN,
                        defaultPrice = Product.ProductInfo.defaultPrice,
                        commissionRate = Product.ProductInfo.commissionRate,
                        cost = Product.ProductInfo.cost,
                        MAPPrice = Product.ProductInfo.MAPPrice,
                        MSRPPrice = Product.ProductInfo.MSRPPrice,
                        salesRep = Product.ProductInfo.salesRep,
                        keyWords = Product.ProductInfo.keyWords,
                        shortDescription = Product.ProductInfo.shortDescription,
                        longDescription = Product.ProductInfo.longDescription,
                        CompanyID = Product.ProductInfo.CompanyID,
                        insertDate = DateTime.UtcNow,
                        insertedBy = Product.ProductInfo.insertedBy,
                        insertedUserID = Product.ProductInfo.insertedUserID,
                        isActive = true,
                        isDeleted = false
                    };

                    await _context.ProductInfo.AddAsync(ProductInformation);
                    // This first save fills ProductInformation.ID from the database. The image,
                    // feature and quantity rows below need that key before they are created.
                    int savedRows = await _context.SaveChangesAsync();
                    if (savedRows > 0)
                    {
                        // Only LargeImage and AltTextForImages are taken from each incoming image;
                        // any ID or flags in the request are ignored, and every new row starts
                        // active and not deleted.
                        if (Product.AdditionalImages != null && Product.AdditionalImages.Count > 0)
                        {
                            List<ProductAdditionalImages> AddAdditionalImgs = new List<ProductAdditionalImages>();
                            foreach (ProductAdditionalImages ProdImg in Product.AdditionalImages)
                            {
                                ProductAdditionalImages ProductImages = new ProductAdditionalImages();
                                ProductImages.ProductID = ProductInformation.ID;
                                ProductImages.LargeImage = ProdImg.LargeImage;
                                ProductImages.AltTextForImages = ProdImg.AltTextForImages;
                                ProductImages.isActive = true;
                                ProductImages.isDeleted = false;


                                AddAdditionalImgs.Add(ProductImages);
                            }
                            await _context.ProductAdditionalImages.AddRangeAsync(AddAdditionalImgs);
                        }                        
                        // Only the feature text is copied. No blank check is applied here, unlike
                        // UpdateProduct, so an entry with empty text is still stored.
                        if (Product.ListCustomDataItemFeatures != null && Product.ListCustomDataItemFeatures.Count > 0)
                        {
                            List<CustomDataItemFeatures> AddItemFeatures = new List<CustomDataItemFeatures>();
                            foreach (CustomDataItemFeatures Items in Product.ListCustomDataItemFeatures)
                            {
                                CustomDataItemFeatures CustData = new CustomDataItemFeatures();
                                CustData.ProductID = ProductInformation.ID;
                                CustData.ItemFeatures = Items.ItemFeatures;
                                CustData.isActive = true;
                                CustData.isDeleted = false;


                                AddItemFeatures.Add(CustData);
                            }
                            await _context.CustomDataItemFeatures.AddRangeAsync(AddItemFeatures);
                        }

                        // The posting is made only for a positive quantity and only if the company
                        // has a default warehouse numbered 1. Without such a warehouse the product
                        // is still saved, no posting is made and isCurrQtyAdded stays false.
                        if (Product.ProductInfo.InitialQty > 0)
                        {
                            // WarehouseID is the company-level warehouse number and Id is the row
                            // key; the posting stores the key.
                            Warehouse DefaultWH = await _context.Warehouse.FirstOrDefaultAsync(f => f.WarehouseID == 1 && f.CompanyId == Product.ProductInfo.CompanyID && f.IsDefault == true);
                            if (DefaultWH != null)
                            {
                                addOneQuan.CompanyID = Product.ProductInfo.CompanyID;                                
                                addOneQuan.UserID = Product.ProductInfo.insertedUserID;
                                addOneQuan.WarehouseID = DefaultWH.Id;
                                addOneQuan.SKU = Product.ProductInfo.SKU;
                                addOneQuan.ProductID = ProductInformation.ID;
                                // GetMaxPostID only sees saved rows, so this pending posting is
                                // not counted. For example, a company whose highest PostID is 41
                                // gets 42 here.
                                addOneQuan.PostID = await GetMaxPostID(Product.ProductInfo.CompanyID);
                                addOneQuan.PostDate = Product.ProductInfo.AsOfDate;
                                // PostTypeID 1 together with IsInitQty true marks this as the
                                // initial posting. UpdateProduct later finds the row again through
                                // IsInitQty, warehouse, company and SKU.
                                addOneQuan.PostTypeID = 1;
                                addOneQuan.Quantity = Product.ProductInfo.InitialQty;
                                addOneQuan.UnitPrice = 0.0;
                                addOneQuan.Comments = "";
                                addOneQuan.CreatedDate = DateTime.UtcNow;
                                addOneQuan.IsActive = true;
                                addOneQuan.IsDeleted = false;
                                addOneQuan.IsInitQty = true;

                                await _context.WelnorexQuantity.AddAsync(addOneQuan);
                                isCurrQtyAdded = true;
                            }

                        }
                    }
                    else
                    {
                        _logger.Log(LogLevel.Error, $"Product is not added. A database error occur. {Environment.NewLine} Request: {JsonConvert.SerializeObject(Product)}  IP Address: {_commSvc.GetIp().Result}");
                        return new ProductResponse { Success = true, ErrorMessage = "Product is not added. A database error occur.", ErrorCode = "PD003", Message = "", ProductID = 0 };
                    }
                    // Writes the images, features and quantity posting in one batch, all pointing
                    // to the product ID from the first save.
                    await _context.SaveChangesAsync();
                    await transaction.CommitAsync();

                    // Runs only after the commit, so the product and posting are already stored
                    // whatever this call does; its bool result is not inspected.
                    if (isCurrQtyAdded)
                    {
                        bool CurrQty = await _CurrQty.CurrentQuantity(addOneQuan);
                    }
                    return new ProductResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Product added successfully.", ProductID = ProductInformation.ID };
                }
                catch (Exception ex)
                {
                    // Discards both saves. The response carries the exception text with code PD001
                    // and ProductID 0.
                    await transaction.RollbackAsync();
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(Product)}  IP Address: {_commSvc.GetIp().Result}");
                    return new ProductResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "PD001", ProductID = 0 };
                }
            }
        }

        /// <summary>
        /// Returns one more than the highest PostID among all of the company's quantity rows,
        /// soft-deleted ones included, so deleted numbers are not handed out again. For example, a
        /// maximum of 41 gives 42. When the company has no rows, MaxAsync on a non-nullable int
        /// throws; the catch logs it and returns 0, so that company's first posting gets PostID 0.
        /// </summary>
        public async Task<int> GetMaxPostID(int CompanyID)
        {
            try
            {
                return await _context.WelnorexQuantity.Where(w => w.CompanyID == CompanyID).MaxAsync(m => m.PostID) + 1;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} CompanyID: {CompanyID}  IP Address: {_commSvc.GetIp().Result}");
                return 0;
            }
        }

        /// <summary>
        /// Loads the product by ID, rejects missing or deleted (PD003), inactive (PD004) and
        /// empty-SKU (PD005) requests, and then overwrites the stored fields. It upserts images,
        /// features and the initial-quantity posting. Everything is saved once and committed, and a
        /// new or changed posting is then passed to the quantity service.
        /// </summary>
        public async Task<ProductResponse> UpdateProduct(ProductRequest Product)
        {
            using (IDbContextTransaction transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // The lookup uses the ID alone, without a company filter.
                    ProductInfo product = await _context.ProductInfo.FirstOrDefaultAsync(p => p.ID == Product.ProductInfo.ID);
                    if (product == null || product.isDeleted == true)
                    {
                        _logger.Log(LogLevel.Error, $"Product does not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(Product)}  IP Address: {_commSvc.GetIp().Result}");
                        return new ProductResponse { Success = false, ErrorMessage = "Product does not exist.", ErrorCode = "PD003", Message = "" };
                    }
                    // The stored active flag is checked, so an inactive product cannot be edited
                    // or reactivated here. An active product can still be deactivated, because
                    // isActive is copied from the request further down.
                    if (product.isActive == false)
                    {
                        _logger.Log(LogLevel.Error, $"Product is not active. {Environment.NewLine} Request: {JsonConvert.SerializeObject(Product)}  IP Address: {_commSvc.GetIp().Result}");
                        return new ProductResponse { Success = false, ErrorMessage = "Product is not active.", ErrorCode = "PD004", Message = "" };
                    }

                    // Unlike AddProduct, the new SKU is not compared against the company's other
                    // products.
                    if (string.IsNullOrEmpty(Product.ProductInfo.SKU))
                    {
                        _logger.Log(LogLevel.Error, $"Product SKU is required. {Environment.NewLine} Request: {JsonConvert.SerializeObject(Product)}  IP Address: {_commSvc.GetIp().Result}");
                        return new ProductResponse { Success = false, ErrorMessage = "Product SKU is required.", ErrorCode = "PD005" };
                    }

                    // Each listed field is replaced with the request value, so a null in the
                    // request clears the stored value. The insert fields and ActiveIND are not
                    // touched.
                    product.SKU = Product.ProductInfo.SKU;     
                    product.itemTypeCode = Product.ProductInfo.itemTypeCode;
                    product.variationTypeCode = Product.ProductInfo.variationTypeCode;
                    product.scanControlCode = Product.ProductInfo.scanControlCode;
                    product.ASIN = Product.ProductInfo.ASIN;
                    product.UPC_EAN = Product.ProductInfo.UPC_EAN;
                    product.FNSKU = Product.ProductInfo.FNSKU;
                    product.location = Product.ProductInfo.location;
                    product.XREF3 = Product.ProductInfo.XREF3;
                    product.isActive = Product.ProductInfo.isActive;
                    product.transparencyControlIND = Product.ProductInfo.transparencyControlIND;
                    product.smallImageURL = Product.ProductInfo.smallImageURL;
                    product.largeImageURL = Product.ProductInfo.largeImageURL;
                    product.altTextImage = Product.ProductInfo.altTextImage;
                    product.unitWeight = Product.ProductInfo.unitWeight;                    
                    product.supplier = Product.ProductInfo.supplier;
                    product.supplierSKU = Product.ProductInfo.supplierSKU;
                    product.DGTypeCode = Product.ProductInfo.DGTypeCode;
                    product.category = Product.ProductInfo.category;
                    product.customsDescription = Product.ProductInfo.customsDescription;
                    product.customsDescription2 = Product.ProductInfo.customsDescription2;
                    product.customsValue = Product.ProductInfo.customsValue;
                    product.harmonizedTariffCode = Product.ProductInfo.harmonizedTariffCode;
                    product.countryOfOrigin = Product.ProductInfo.countryOfOrigin;
                    product.itemTitle = Product.ProductInfo.itemTitle;
                    product.brand = Product.ProductInfo.brand;
                    product.model = Product.ProductInfo.model;
                    product.manufacturer = Product.ProductInfo.manufacturer;
                    product.MPN = Product.ProductInfo.MPN;
                    product.defaultPrice = Product.ProductInfo.defaultPrice;
                    product.commissionRate = Product.ProductInfo.commissionRate;
                    product.cost = Product.ProductInfo.cost;
                    product.MAPPrice = Product.ProductInfo.MAPPrice;
                    product.MSRPPrice = Product.ProductInfo.MSRPPrice;
                    product.salesRep = Product.ProductInfo.salesRep;
                    product.keyWords = Product.ProductInfo.keyWords;
                    product.shortDescription = Product.ProductInfo.shortDescription;
                    product.longDescription = Product.ProductInfo.longDescription;
                    product.CompanyID = Product.ProductInfo.CompanyID;
                    product.updateDate = DateTime.UtcNow;
                    product.updateUserID = Product.ProductInfo.updateUserID;
                    product.updatedBy = Product.ProductInfo.updatedBy;
                    // A zero or negative InitialQty leaves both the stored quantity and AsOfDate
                    // unchanged; only a positive value replaces them.
                    if (Product.ProductInfo.InitialQty > 0)
                    {
                        product.InitialQty = Product.ProductInfo.InitialQty;
                        product.AsOfDate = Product.ProductInfo.AsOfDate;
                    }
                    // The entity is already tracked from the lookup, and Update marks every column
                    // as modified, so the whole row is written on save.
                    _context.ProductInfo.Update(product);
                    
                    //ProductAdtional Images

                    if (Product.AdditionalImages != null && Product.AdditionalImages.Count > 0)
                    {
                        List<ProductAdditionalImages> updateAdditionalImgs = new List<ProductAdditionalImages>();
                        List<ProductAdditionalImages> AddAdditionalImgs = new List<ProductAdditionalImages>();

                        // An entry with ID > 0 updates the matching non-deleted image. An entry
                        // with ID 0 becomes a new row if it has any text. An ID that is not found
                        // or is already deleted is skipped, and so is an ID 0 entry with both
                        // fields empty.
                        foreach (ProductAdditionalImages ProdImg in Product.AdditionalImages)
                        {
                            ProductAdditionalImages prdImg = new ProductAdditionalImages();
                            // The found row takes isDeleted and isActive from the request, so
                            // sending isDeleted true is how a client removes a single image.
                            if (ProdImg.ID > 0)
                            {
                                // The lookup does not filter by product, and the found row's
                                // ProductID is then set to this product.
                                prdImg = await _context.ProductAdditionalImages.FirstOrDefaultAsync(f => f.ID == ProdImg.ID && f.isDeleted == false);
                                if (prdImg != null)
                                {
                                    prdImg.ID = ProdImg.ID;
                                    prdImg.ProductID = Product.ProductInfo.ID;
                                    prdImg.LargeImage = ProdImg.LargeImage;
                                    prdImg.AltTextForImages = ProdImg.AltTextForImages;
                                    prdImg.isDeleted = ProdImg.isDeleted;
                                    prdImg.isActive = ProdImg.isActive;              
                                    updateAdditionalImgs.Add(prdImg);                                   
                                }
                            }
                            else if(!string.IsNullOrEmpty(ProdImg.LargeImage) || !string.IsNullOrEmpty(ProdImg.AltTextForImages))
                            {
                                prdImg.ProductID = Product.ProductInfo.ID;
                                prdImg.LargeImage = ProdImg.LargeImage;
                                prdImg.AltTextForImages = ProdImg.AltTextForImages;
                                prdImg.isDeleted = false;
                                prdImg.isActive = true;
                                AddAdditionalImgs.Add(prdImg);
                            }
                        }
                        // The update and add lists are only handed to the context when non-empty;
                        // nothing is written until the single SaveChanges below.
                        if (updateAdditionalImgs.Count > 0)
                        {
                            _context.ProductAdditionalImages.UpdateRange(updateAdditionalImgs);
                        }
                        if (AddAdditionalImgs.Count > 0)
                        {
                            await _context.ProductAdditionalImages.AddRangeAsync(AddAdditionalImgs);
                        }
                    }
                    
                    //Custom Data Item Features

                    if (Product.ListCustomDataItemFeatures != null && Product.ListCustomDataItemFeatures.Count > 0)
                    {
                        List<CustomDataItemFeatures> updateItemFeatures = new List<CustomDataItemFeatures>();
                        List<CustomDataItemFeatures> AddItemFeatures = new List<CustomDataItemFeatures>();

                        foreach (CustomDataItemFeatures Items in Product.ListCustomDataItemFeatures)
                        {
                            // Same rules as the images: an existing non-deleted feature is
                            // overwritten, including its isActive and isDeleted flags from the
                            // request, and unknown IDs are skipped.
                            if(Items.ID > 0)
                            {
                                CustomDataItemFeatures OldItemFeatures = await _context.CustomDataItemFeatures.FirstOrDefaultAsync(f => f.ID == Items.ID && f.isDeleted == false);

                                CustomDataItemFeatures item = OldItemFeatures;
                                if (item != null)
                                {
                                    item.ID = Items.ID;
                                    item.ProductID = Product.ProductInfo.ID;
                                    item.ItemFeatures = Items.ItemFeatures;
                                    item.isActive = Items.isActive;
                                    item.isDeleted = Items.isDeleted;
                                    updateItemFeatures.Add(item);
                                }
                            }
                            else if(!string.IsNullOrEmpty(Items.ItemFeatures) || !string.IsNullOrWhiteSpace(Items.ItemFeatures))
                            {
                                CustomDataItemFeatures ItemFeat = new CustomDataItemFeatures()
                                {
                                    ProductID = Product.ProductInfo.ID,
                                    ItemFeatures = Items.ItemFeatures,
                                    isActive = true,
                                    isDeleted = false
                                };
                                AddItemFeatures.Add(ItemFeat);
                            }
                        }
                        if (updateItemFeatures.Count > 0)
                        {
                            _context.CustomDataItemFeatures.UpdateRange(updateItemFeatures);
                        }
                        if (AddItemFeatures.Count > 0)
                        {
                            await _context.CustomDataItemFeatures.AddRangeAsync(AddItemFeatures);
                        }
                    }

                    // Starts as an empty placeholder and is replaced by the added or updated
                    // posting; it is only used when isCurrQtyAdded becomes true.
                    WelnorexQuantity addOneCurrQuan = new WelnorexQuantity();
                    bool isCurrQtyAdded = false;

                    if (Product.ProductInfo.InitialQty > 0)
                    {
                        // Same default-warehouse rule as AddProduct: WarehouseID 1, IsDefault and
                        // the request's company.
                        Warehouse DefaultWH = await _context.Warehouse.FirstOrDefaultAsync(f => f.WarehouseID == 1 && f.CompanyId == Product.ProductInfo.CompanyID && f.IsDefault == true);

                        // The posting lookup uses the request SKU. If this update changed the SKU,
                        // the old SKU's initial posting is not found and a new one is added under
                        // the new SKU.
                        WelnorexQuantity qty = DefaultWH == null ? null : await _context.WelnorexQuantity.FirstOrDefaultAsync(f => f.WarehouseID == DefaultWH.Id && f.CompanyID == Product.ProductInfo.CompanyID && f.IsInitQty == true && f.SKU == Product.ProductInfo.SKU && f.IsDeleted == false);
                        if (DefaultWH != null && qty == null)
                        {
                            WelnorexQuantity addOneQuan = new WelnorexQuantity();
                            addOneQuan.CompanyID = Product.ProductInfo.CompanyID;                            
                            // The posting's user comes from insertedUserID in the request, not
                            // from updateUserID.
                            addOneQuan.UserID = Product.ProductInfo.insertedUserID;
                            addOneQuan.WarehouseID = DefaultWH.Id;
                            addOneQuan.SKU = Product.ProductInfo.SKU;
                            addOneQuan.ProductID = Product.ProductInfo.ID;
                            addOneQuan.PostID = await GetMaxPostID(Product.ProductInfo.CompanyID);
                            addOneQuan.PostDate = Product.ProductInfo.AsOfDate;
                            addOneQuan.PostTypeID = 1;
                            addOneQuan.Quantity = Product.ProductInfo.InitialQty;
                            addOneQuan.UnitPrice = 0.0;
                            addOneQuan.Comments = "";
                            addOneQuan.CreatedDate = DateTime.UtcNow;
                            addOneQuan.IsActive = true;
                            addOneQuan.IsDeleted = false;
                            addOneQuan.IsInitQty = true;

                            await _context.WelnorexQuantity.AddAsync(addOneQuan);

                            addOneCurrQuan = addOneQuan;
                            isCurrQtyAdded = true;
                        }
                        else if (qty != null)
                        {
                            qty.Quantity = Product.ProductInfo.InitialQty;
                            qty.PostDate = Product.ProductInfo.AsOfDate;
                            _context.WelnorexQuantity.Update(qty);
                            addOneCurrQuan = qty;
                            isCurrQtyAdded = true;
                        }
                    }

                    // A single save writes the product, image, feature and quantity changes
                    // together, and the commit makes them visible as one unit.
                    await _context.SaveChangesAsync();
                    await transaction.CommitAsync();

                    // Runs after the commit, as in AddProduct, with the posting that was either
                    // added or changed.
                    if (isCurrQtyAdded)
                    {
                        bool CurrQty = await _CurrQty.CurrentQuantity(addOneCurrQuan);
                    }

                    return new ProductResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Record Updated!" };
                }
                catch (Exception ex)
                {
                    // Rolls back every pending change from this call and reports it as
                    // EX_PRODUCT_UPDATE with the exception text.
                    await transaction.RollbackAsync();
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(Product)}  IP Address: {_commSvc.GetIp().Result}");
                    return new ProductResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EX_PRODUCT_UPDATE" };
                }
            }
        }

        /// <summary>
        /// Soft-deletes a product and everything tied to it in one transaction, so either all the
        /// flags change or none do. The product is found by ID even if it is already deleted, so a
        /// repeated call succeeds again. Images and features are matched by ProductID. Weights,
        /// item mappings, quantity postings and current quantities are matched by the product's SKU
        /// and company.
        /// </summary>
        public async Task<ProductResponse> DeleteProductByID(int ProductId)
        {
            using (IDbContextTransaction transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    ProductInfo product = await _context.ProductInfo.FirstOrDefaultAsync(p => p.ID == ProductId);
                    if (product == null)
                    {
                        _logger.Log(LogLevel.Error, $"Product does not exist. {Environment.NewLine} ProductId: {ProductId}  IP Address: {_commSvc.GetIp().Result}");
                        return new ProductResponse { Success = false, ErrorMessage = "Product does not exist.", ErrorCode = "PRODUCT_NOT_EXIST", Message = "" };
                    }

                    product.isDeleted = true;
                    _context.ProductInfo.Update(product);

                    // All images of the product are loaded, already-deleted ones included, and
                    // each is flagged again.
                    List<ProductAdditionalImages> additionalImagesList = await _context.ProductAdditionalImages.Where(w => w.ProductID == ProductId).ToListAsync();
                    if (additionalImagesList.Count > 0)
                    {
                        foreach (ProductAdditionalImages item in additionalImagesList)
                        {
                            item.isDeleted = true;
                        }
                        _context.ProductAdditionalImages.UpdateRange(additionalImagesList);
                    }

                    List<CustomDataItemFeatures> ItemFeaturesList = await _context.CustomDataItemFeatures.Where(w => w.ProductID == ProductId).ToListAsync();
                    if (ItemFeaturesList.Count > 0)
                    {
                        foreach (CustomDataItemFeatures item in ItemFeaturesList)
                        {
                            item.isDeleted = true;
                        }
                        _context.CustomDataItemFeatures.UpdateRange(ItemFeaturesList);
                    }                    

                    // These four tables are linked by SKU and company rather than ProductID; only
                    // rows not yet deleted are loaded and flagged.
                    List<ItemWeight> ListItem = await _context.ItemWeight.Where(w => w.ProductSKU == product.SKU && w.CompanyId == product.CompanyID && w.IsDeleted == false).ToListAsync();
                    if (ListItem.Count > 0)
                    {
                        foreach (ItemWeight item in ListItem)
                        {
                            item.IsDeleted = true;
                        }
                        _context.ItemWeight.UpdateRange(ListItem);
                    }
                    
                    List<WelnorexItemMapping> ListItemMapping = await _context.WelnorexItemMapping.Where(w => w.ProductSKU == product.SKU && w.CompanyId == product.CompanyID && w.IsDeleted == false).ToListAsync();
                    if (ListItemMapping.Count > 0)
                    {
                        foreach (WelnorexItemMapping item in ListItemMapping)
                        {
                            item.IsDeleted = true;
                        }
                        _context.WelnorexItemMapping.UpdateRange(ListItemMapping);
                    }
                    
                    List<WelnorexQuantity> ListSKUQty = await _context.WelnorexQuantity.Where(w => w.SKU == product.SKU && w.CompanyID == product.CompanyID && w.IsDeleted == false).ToListAsync();
                    if (ListSKUQty.Count > 0)
                    {
                        foreach (WelnorexQuantity item in ListSKUQty)
                        {
                            item.IsDeleted = true;
                        }
                        _context.WelnorexQuantity.UpdateRange(ListSKUQty);
                    }

                    List<WelnorexCurrentQuantity> ListCurSKUQty = await _context.WelnorexCurrentQuantity.Where(w => w.SKU == product.SKU && w.CompanyID == product.CompanyID && w.IsDeleted == false).ToListAsync();
                    if (ListCurSKUQty.Count > 0)
                    {
                        foreach (WelnorexCurrentQuantity item in ListCurSKUQty)
                        {
                            item.IsDeleted = true;
                        }
                        _context.WelnorexCurrentQuantity.UpdateRange(ListCurSKUQty);
                    }


                    // One save writes every flag set above before the commit.
                    await _context.SaveChangesAsync();
                    await transaction.CommitAsync();

                    return new ProductResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Product deleted successfully." };
                }
                catch (Exception ex)
                {
                    // Rollback leaves the product and all its linked rows as they were before the
                    // call.
                    await transaction.RollbackAsync();
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} ProductId: {ProductId}  IP Address: {_commSvc.GetIp().Result}");
                    return new ProductResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "DELT_PROD_EXC", Message = "" };
                }
            }
        }

        /// <summary>
        /// Returns the company's active, non-deleted products as SelectProductModel rows. The query
        /// runs synchronously despite the async signature. SKU_UPC joins SKU and UPC, for example
        /// "A1 / 0123"; it is just "A1" when UPC is empty. On an exception the error is logged and
        /// an empty list comes back.
        /// </summary>
        public async Task<List<SelectProductModel>> GetProductList(int CompanyID)
        {
            List<SelectProductModel> SelectProd = new List<SelectProductModel>();
            try
            {
                SelectProd = _context.ProductInfo.Where(w => w.isActive == true && w.isDeleted == false && w.CompanyID == CompanyID)
                    .Select(s => new SelectProductModel
                    {
                        ID = s.ID,
                        CompanyID = s.CompanyID,
                        User = s.insertedBy,
                        UserID = s.insertedUserID,
                        SKU = s.SKU,
                        UPC_EAN = s.UPC_EAN,
                        Location = s.location,
                        XREF3 = s.XREF3,
                        ImageSmall = s.smallImageURL,
                        SKU_UPC = string.IsNullOrEmpty(s.UPC_EAN) ? s.SKU : s.SKU + " / " + s.UPC_EAN
                    }).AsEnumerable().ToList();
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} CompanyId: {CompanyID}  IP Address: {_commSvc.GetIp().Result}");
            }
            return SelectProd;
        }
        /// <summary>
        /// Loads a product with its active, non-deleted images and features. The checks run in
        /// order: not found (PD009), inactive (PD010), deleted (PD011). A product that is both
        /// inactive and deleted therefore reports PD010. Any exception returns PD012 with its
        /// message.
        /// </summary>
        public async Task<GetProductResponse> GetProductByID(int ProductId)
        {
            GetProductResponse getProduct = new GetProductResponse();
            try
            {
                getProduct.ProductInfo = await _context.ProductInfo.FirstOrDefaultAsync(p => p.ID == ProductId);
                if (getProduct.ProductInfo == null)
                {
                    _logger.Log(LogLevel.Error, $"Product does not exist. {Environment.NewLine} ProductId: {ProductId}  IP Address: {_commSvc.GetIp().Result}");
                    return new GetProductResponse { Success = false, ErrorMessage = "Product does not exist.", ErrorCode = "PD009", Message = "" };
                }
                if (getProduct.ProductInfo.isActive == false)
                {
                    _logger.Log(LogLevel.Error, $"Product is not active. {Environment.NewLine} ProductId: {ProductId}  IP Address: {_commSvc.GetIp().Result}");
                    return new GetProductResponse { Success = false, ErrorMessage = "Product is not Active.", ErrorCode = "PD010", Message = "" };
                }
                if (getProduct.ProductInfo.isDeleted == true)
                {
                    _logger.Log(LogLevel.Error, $"Product is already Deleted. {Environment.NewLine} ProductId: {ProductId}  IP Address: {_commSvc.GetIp().Result}");
                    return new GetProductResponse { Success = false, ErrorMessage = "Product is already Deleted.", ErrorCode = "PD011", Message = "" };
                }

                getProduct.ProductAdditionalImages = await _context.ProductAdditionalImages.Where(p => p.ProductID == ProductId && p.isActive == true && p.isDeleted == false).ToListAsync();
                getProduct.ListCustomDataItemFeatures = await _context.CustomDataItemFeatures.Where(p => p.ProductID == ProductId && p.isActive == true && p.isDeleted == false).ToListAsync();
                return new GetProductResponse
                {
                    ProductInfo = getProduct.ProductInfo,
                    ProductAdditionalImages = getProduct.ProductAdditionalImages,                    
                    ListCustomDataItemFeatures = getProduct.ListCustomDataItemFeatures,
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Product get successfully."
                };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} ProductId: {ProductId}  IP Address: {_commSvc.GetIp().Result}");
                return new GetProductResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "PD012", Message = "" };
            }
        }

        /// <summary>
        /// Soft-deletes each listed product with its images and features, then reloads each product
        /// to get its SKU and company and flags the weights, mappings, quantity postings and
        /// current quantities linked to it. A single save follows, and the commit happens only if
        /// that save wrote at least one row. When nothing changed, for example an empty array or
        /// only unknown or already-deleted IDs, the transaction is disposed without commit and the
        /// response still reports success.
        /// </summary>
        public async Task<BulkDeleteResponse> BulkDelete(int[] ids)
        {
            using (IDbContextTransaction transaction = _context.Database.BeginTransaction())
            {
                int result = 0;
                try
                {                    
                    foreach (int item in ids)
                    {
                        // Each ToList runs one synchronous query per ID; the loaded entities are
                        // tracked, so setting isDeleted is enough for the later save.
                        _context.ProductInfo.Where(p => p.isDeleted == false && p.ID == item).ToList().ForEach(x => { x.isDeleted = true; _context.ProductInfo.Update(x); });                        
                    }
                    foreach (int item in ids)
                    {
                        _context.ProductAdditionalImages.Where(p => p.isDeleted == false && p.ProductID == item).ToList().ForEach(x => { x.isDeleted = true; _context.ProductAdditionalImages.Update(x); });
                    }
                    foreach (int item in ids)
                    {
                        _context.CustomDataItemFeatures.Where(p => p.isDeleted == false && p.ProductID == item).ToList().ForEach(x => { x.isDeleted = true; _context.CustomDataItemFeatures.Update(x); });
                    }

                    List<ProductInfo> Products = new List<ProductInfo>();
                    var prd = new ProductInfo();
                    foreach (var Id in ids)
                    {
                        // No isDeleted filter is applied here, so products already deleted before
                        // this call also have their SKU-linked rows flagged. Rows loaded above
                        // come back as the same tracked instances.
                        prd = await _context.ProductInfo.FirstOrDefaultAsync(f => f.ID == Id);
                        if (prd != null)
                        {
                            Products.Add(prd);
                        }
                    }

                    foreach (var product in Products)
                    {
                        List<ItemWeight> ListItem = await _context.ItemWeight.Where(w => w.ProductSKU == product.SKU && w.CompanyId == product.CompanyID && w.IsDeleted == false).ToListAsync();
                        if (ListItem.Count > 0)
                        {
                            foreach (ItemWeight item in ListItem)
                            {
                                item.IsDeleted = true;
                            }
                            _context.ItemWeight.UpdateRange(ListItem);
                        }

                        List<WelnorexItemMapping> ListItemMapping = await _context.WelnorexItemMapping.Where(w => w.ProductSKU == product.SKU && w.CompanyId == product.CompanyID && w.IsDeleted == false).ToListAsync();
                        if (ListItemMapping.Count > 0)
                        {
                            foreach (WelnorexItemMapping item in ListItemMapping)
                            {
                                item.IsDeleted = true;
                            }
                            _context.WelnorexItemMapping.UpdateRange(ListItemMapping);
                        }                        
                        List<WelnorexQuantity> ListSKUQty = await _context.WelnorexQuantity.Where(w => w.SKU == product.SKU && w.CompanyID == product.CompanyID && w.IsDeleted == false).ToListAsync();
                        if (ListSKUQty.Count > 0)
                        {
                            foreach (WelnorexQuantity item in ListSKUQty)
                            {
                                item.IsDeleted = true;
                            }
                            _context.WelnorexQuantity.UpdateRange(ListSKUQty);
                        }

                        List<WelnorexCurrentQuantity> ListCurSKUQty = await _context.WelnorexCurrentQuantity.Where(w => w.SKU == product.SKU && w.CompanyID == product.CompanyID && w.IsDeleted == false).ToListAsync();
                        if (ListCurSKUQty.Count > 0)
                        {
                            foreach (WelnorexCurrentQuantity item in ListCurSKUQty)
                            {
                                item.IsDeleted = true;
                            }
                            _context.WelnorexCurrentQuantity.UpdateRange(ListCurSKUQty);
                        }
                    }

                    // result counts every row written across all tables, not just products.
                    result = await _context.SaveChangesAsync();
                    if (result > 0)
                    {
                        await transaction.CommitAsync();
                    }
                    return new BulkDeleteResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "" };
                }
                catch (Exception ex)
                {
                    // Discards all pending flags from this call.
                    await transaction.RollbackAsync();
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {ids}  IP Address: {_commSvc.GetIp().Result}");
                    return new BulkDeleteResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXC_PROD_BULK_DLT", Message = "" };
                }
            }
        }

        /// <summary>
        /// Imports a CSV, XLS or XLSX file into the company's products inside one transaction.
        /// Existing products may first be removed, the rows are read into ProductInfo objects, and
        /// item-type and scan-control descriptions are turned into lookup IDs. Each row is then
        /// matched by SKU or UPC and updated or inserted. The commit happens only when the final
        /// save writes rows, so any earlier return or exception rolls back the removal as well.
        /// </summary>
        public async Task<BaseResponse> ImportProducts(IFormFile file, bool RemoveExistingProducts, bool IsSKUPrimary, int CompanyId, int UserId)
        {
            try
            {
                using IDbContextTransaction transaction = _context.Database.BeginTransaction();

                #region Inactive all the existing product-if RemoveChecked

                // Only ProductInfo rows are flagged here; images, features and quantities are left
                // as they are. Later matching only considers active, non-deleted products, so
                // after this removal every file row becomes an insert.
                if (RemoveExistingProducts)
                {
                    List<ProductInfo> _productCollection = await _context.ProductInfo.Where(x => x.CompanyID == CompanyId && x.isActive == true && x.isDeleted == false).ToListAsync();
                    _productCollection.ForEach(x => { x.isActive = false; x.isDeleted = true; });
                    _context.ProductInfo.UpdateRange(_productCollection);
                    // This save runs inside the transaction. A later return without commit, such
                    // as an empty file, undoes it when the transaction is disposed.
                    _ = await _context.SaveChangesAsync();
                }

                #endregion

                #region Read File-Irrespective of the extensions in one List

                // A file whose name ends in none of the three extensions leaves this list empty,
                // which leads to the "Please fill some data" response. The EndsWith checks are
                // case-sensitive, so ".CSV" is not matched.
                List<ProductInfo> _ListProductInfo = new List<ProductInfo>();
                if (file.FileName.EndsWith(".csv"))
                {
                    using var reader = new StreamReader(file.OpenReadStream());
                    // Invariant culture governs how CsvHelper parses numbers, so a decimal point
                    // is always '.'. Columns map to ImportProduct members by header.
                    using var csvReader = new CsvReader(reader, new CsvConfiguration(CultureInfo.InvariantCulture));

                    // Rows are kept only when the key column, WelnorexSKU when IsSKUPrimary and
                    // UPC otherwise, is not blank. ToList reads every record while the reader is
                    // still open.
                    List<ImportProduct> items = csvReader.GetRecords<ImportProduct>().Where(x => !string.IsNullOrWhiteSpace(IsSKUPrimary ? x.WelnorexSKU : x.UPC)).ToList();

                    // Empty ItemType and ScanControl become null so their lookups are skipped;
                    // otherwise they still hold descriptions until resolved below. Missing prices,
                    // commission, weight and quantity become 0. A missing Date becomes today's
                    // date as "yyyy-MM-dd", and Convert.ToDateTime parses the text with the
                    // current culture.
                    _ListProductInfo = items.Select(x => new ProductInfo()
                    {
                        itemTypeCode = string.IsNullOrEmpty(x.ItemType) ? null : x.ItemType,
                        scanControlCode = string.IsNullOrEmpty(x.ScanControl) ? null : x.ScanControl,
                        SKU = x.WelnorexSKU,
                        itemTitle = x.ItemTitle,
                        category = x.Category,
                        supplier = x.Supplier,
                        supplierSKU = x.SupplierSKU,
                        ASIN = x.Asin,
                        UPC_EAN = x.UPC,
                        FNSKU = x.FNSKU,
                        location = x.Location,
                        XREF3 = x.Xref3,
                        smallImageURL = x.ImageSmall,
                        largeImageURL = x.ImageLarge,
                        defaultPrice = x.DefaultPrice ?? 0,
                        MSRPPrice = x.MSRPPrice ?? 0,
                        MAPPrice = x.MAPPrice ?? 0,
                        customsValue = x.CustomsValue,
                        customsDescription = x.CustomsDescription,
                        customsDescription2 = x.LocalizedCustomsDescription,
                        harmonizedTariffCode = x.HarmonizedTariffCode,
                        salesRep = x.SalesRep,
                        commissionRate = x.CommissionRate ?? 0,
                        AsOfDate = Convert.ToDateTime(x.Date ?? DateTime.Now.ToString("yyyy-MM-dd")),
                        DGTypeCode = x.DangerousGoodsType,
                        countryOfOrigin = x.CountryofOrigin,
                        brand = x.Brand,
                        model = x.Model,
                        manufacturer = x.Manufacturer,
                        isActive = x.Active,
                        unitWeight = x.Weight ?? 0,
                        InitialQty = x.InitialQty ?? 0
                    }).ToList();
                }
                else if (file.FileName.EndsWith(".xls") || file.FileName.EndsWith(".xlsx"))
                {
                    // The stream stays open for the whole row loop and is disposed after the sheet
                    // has been read.
                    using (var stream = file.OpenReadStream())
                    {
                        IWorkbook workbook;

                        if (file.FileName.EndsWith(".xls"))
                        {
                            workbook = new HSSFWorkbook(stream);
                        }
                        else if (file.FileName.EndsWith(".xlsx"))
                        {
                            workbook = new XSSFWorkbook(stream);
                        }
                        else
                        {
                            return new BaseResponse { Success = false, ErrorMessage = "Unsupported file format." };
                        }

                        // Only the first sheet is read. Row 0 is treated as the header, and since
                        // LastRowNum is the zero-based index of the last row, the loop includes
                        // it.
                        ISheet sheet = workbook.GetSheetAt(0);
                        // With this policy, GetCell returns a blank cell instead of null for a
                        // missing cell, so the property reads below do not fail on null. A cell
                        // whose type does not match the read, such as a numeric SKU read through
                        // StringCellValue, throws and ends the import through the catch.
                        workbook.MissingCellPolicy = MissingCellPolicy.CREATE_NULL_AS_BLANK;

                        for (int row = 1; row <= sheet.LastRowNum; row++)
                        {
                            // Rows that are entirely absent from the sheet are skipped.
                            if (sheet.GetRow(row) == null)
                            {
                                continue;
                            }
                            // Columns are read by zero-based position, so the sheet must follow
                            // this layout. Columns 5 to 7, 32 and 35 are never read. The quantity
                            // cast truncates, for example 12.9 becomes 12, and a null date cell
                            // falls back to today's date.
                            var _item = new ProductInfo
                            {                                
                                itemTypeCode = string.IsNullOrEmpty(sheet.GetRow(row).GetCell(0).StringCellValue) ? null : sheet.GetRow(row).GetCell(0).StringCellValue,
                                scanControlCode = string.IsNullOrEmpty(sheet.GetRow(row).GetCell(1).StringCellValue) ? null : sheet.GetRow(row).GetCell(1).StringCellValue,
                                SKU = sheet.GetRow(row).GetCell(2).StringCellValue,
                                itemTitle = sheet.GetRow(row).GetCell(3).StringCellValue,
                                category = sheet.GetRow(row).GetCell(4).StringCellValue,
                                supplier = sheet.GetRow(row).GetCell(8).StringCellValue,
                                supplierSKU = sheet.GetRow(row).GetCell(9).StringCellValue,
                                ASIN = sheet.GetRow(row).GetCell(10).StringCellValue,
                                UPC_EAN = sheet.GetRow(row).GetCell(11).StringCellValue,
                                FNSKU = sheet.GetRow(row).GetCell(12).StringCellValue,
                                location = sheet.GetRow(row).GetCell(13).StringCellValue,
                                XREF3 = sheet.GetRow(row).GetCell(14).StringCellValue,
                                smallImageURL = sheet.GetRow(row).GetCell(15).StringCellValue,
                                largeImageURL = sheet.GetRow(row).GetCell(16).StringCellValue,
                                defaultPrice = sheet.GetRow(row).GetCell(17).NumericCellValue,
                                MSRPPrice = sheet.GetRow(row).GetCell(18).NumericCellValue,
                                MAPPrice = sheet.GetRow(row).GetCell(19).NumericCellValue,
                                customsValue = sheet.GetRow(row).GetCell(20).StringCellValue,
                                customsDescription = sheet.GetRow(row).GetCell(21).StringCellValue,
                                customsDescription2 = sheet.GetRow(row).GetCell(22).StringCellValue,
                                harmonizedTariffCode = sheet.GetRow(row).GetCell(23).StringCellValue,
                                salesRep = sheet.GetRow(row).GetCell(24).StringCellValue,
                                commissionRate = sheet.GetRow(row).GetCell(25).NumericCellValue,
                                AsOfDate = sheet.GetRow(row).GetCell(26).DateCellValue ?? DateTime.Now.Date,
                                DGTypeCode = sheet.GetRow(row).GetCell(27).StringCellValue,
                                countryOfOrigin = sheet.GetRow(row).GetCell(28).StringCellValue,
                                brand = sheet.GetRow(row).GetCell(29).StringCellValue,
                                model = sheet.GetRow(row).GetCell(30).StringCellValue,
                                manufacturer = sheet.GetRow(row).GetCell(31).StringCellValue,
                                isActive = sheet.GetRow(row).GetCell(33).BooleanCellValue,
                                unitWeight = sheet.GetRow(row).GetCell(34).NumericCellValue,
                                InitialQty = (int)sheet.GetRow(row).GetCell(36).NumericCellValue
                            };

                            // Same key rule as the CSV path: the row is kept only if its SKU or
                            // UPC, as chosen by IsSKUPrimary, is non-empty.
                            if (IsSKUPrimary)
                            {
                                if (!string.IsNullOrEmpty(_item.SKU))
                                {
                                    _ListProductInfo.Add(_item);
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(_item.UPC_EAN))
                                {
                                    _ListProductInfo.Add(_item);
                                }
                            }
                        }
                    }
                }

                #endregion

                if (_ListProductInfo != null && _ListProductInfo.Count > 0)
                {
                    // At this point the code fields hold descriptions from the file; each is
                    // replaced by the ID of the lookup row with that exact description, or by null
                    // when none matches.
                    foreach (ProductInfo _item in _ListProductInfo)
                    {
                        if (_item.itemTypeCode != null)
                        {
                            // One synchronous query per row and per code.
                            ProductItemType ObjproductItemType = _context.ProductItemType.FirstOrDefault(x => x.Description == _item.itemTypeCode);
                            if (ObjproductItemType != null)
                            {
                                _item.itemTypeCode = ObjproductItemType.ID;
                            }
                            else
                            {
                                _item.itemTypeCode = null;
                            }
                        }

                        if (_item.scanControlCode != null)
                        {
                            ProductScanControl ObjproductScanControl = _context.ProductScanControl.FirstOrDefault(x => x.Description == _item.scanControlCode);
                            if (ObjproductScanControl != null)
                            {
                                _item.scanControlCode = ObjproductScanControl.ID;
                            }
                            else
                            {
                                _item.scanControlCode = null;
                            }
                        }

                        var objProduct = new ProductInfo();                        

                        // Matching looks only at the company's active, non-deleted products; if
                        // several match, the first returned is updated. The query reads the
                        // database and not pending additions, so two rows with the same new key in
                        // one file are both inserted.
                        if (IsSKUPrimary)
                        {
                            objProduct = _context.ProductInfo.FirstOrDefault(x => x.isActive == true && x.isDeleted == false && x.CompanyID == CompanyId && x.SKU == _item.SKU);                            
                        }
                        else
                        {
                            objProduct = _context.ProductInfo.FirstOrDefault(x => x.isActive == true && x.isDeleted == false && x.CompanyID == CompanyId && x.UPC_EAN == _item.UPC_EAN);
                        }

                        // IF not Found Insert New Product
                        if (objProduct == null)
                        {
                            // New products are stamped with local time and the importing user, and
                            // they take the company from the call, not from the file. Their
                            // isActive comes from the file.
                            _item.insertDate = DateTime.Now;
                            _item.insertedUserID = UserId;
                            _item.CompanyID = CompanyId;
                            _item.updateDate = null;
                            _item.updateUserID = null;
                            await _context.ProductInfo.AddAsync(_item);
                        }
                        else
                        {                            
                            // The matched product is overwritten with the file values, including
                            // isActive, so an import can deactivate products. Fields the import
                            // does not carry, such as longDescription, keep their stored values.
                            objProduct.itemTypeCode = _item.itemTypeCode;
                            objProduct.scanControlCode = _item.scanControlCode;
                            objProduct.SKU = _item.SKU;
                            objProduct.itemTitle = _item.itemTitle;
                            objProduct.category = _item.category;
                            objProduct.supplier = _item.supplier;
                            objProduct.supplierSKU = _item.supplierSKU;
                            objProduct.ASIN = _item.ASIN;
                            objProduct.UPC_EAN = _item.UPC_EAN;
                            objProduct.FNSKU = _item.FNSKU;
                            objProduct.location = _item.location;
                            objProduct.XREF3 = _item.XREF3;
                            objProduct.smallImageURL = _item.smallImageURL;
                            objProduct.largeImageURL = _item.largeImageURL;
                            objProduct.defaultPrice = _item.defaultPrice;
                            objProduct.MSRPPrice = _item.MSRPPrice;
                            objProduct.MAPPrice = _item.MAPPrice;
                            objProduct.customsValue = _item.customsValue;
                            objProduct.customsDescription = _item.customsDescription;
                            objProduct.customsDescription2 = _item.customsDescription2;
                            objProduct.harmonizedTariffCode = _item.harmonizedTariffCode;
                            objProduct.salesRep = _item.salesRep;
                            objProduct.commissionRate = _item.commissionRate;
                            objProduct.DGTypeCode = _item.DGTypeCode;
                            objProduct.countryOfOrigin = _item.countryOfOrigin;
                            objProduct.brand = _item.brand;
                            objProduct.model = _item.model;
                            objProduct.manufacturer = _item.manufacturer;
                            objProduct.isActive = _item.isActive;
                            objProduct.unitWeight = _item.unitWeight;
                            objProduct.InitialQty = _item.InitialQty;
                            objProduct.AsOfDate = _item.AsOfDate;
                            objProduct.updateDate = DateTime.Now;
                            objProduct.updateUserID = UserId;
                            _context.ProductInfo.Update(objProduct);
                        }
                    }
                }
                else
                {
                    // Returning here without commit also rolls back any removal done above.
                    return new BaseResponse { Success = false, Message = "Please fill some data and try again" };
                }                

                //Save Data to Database

                int iCount = await _context.SaveChangesAsync();
                // The commit needs at least one written row. The message reports the number of
                // file rows read, for example three rows give "3 Products inserted and updated
                // successfully".
                if (iCount > 0)
                {
                    await transaction.CommitAsync();
                    return new BaseResponse { Success = true, Message = $"{_ListProductInfo.Count} Products inserted and updated successfully" };
                }
                else
                {
                    return new BaseResponse { Success = false, Message = "Something went wrong" };
                }
            }
            catch (Exception ex)
            {
                // No explicit rollback is made; the transaction, declared with using inside the
                // try, is disposed uncommitted as the exception leaves the block, which rolls it
                // back.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} companyID: {CompanyId} IP Address: {_commSvc.GetIp().Result}");
                return new BaseResponse { Success = false, ErrorMessage = ex.Message };
            }
        }

        /// <summary>
        /// Turns stored item-type and scan-control IDs back into their descriptions on the objects
        /// passed in and returns the same list. Empty codes and codes with no lookup row become
        /// string.Empty. If a lookup throws, a new empty list is returned instead of the partly
        /// converted one.
        /// </summary>
        public async Task<List<ProductInfo>> FillDataForExport(List<ProductInfo> ProductInfos)
        {
            try
            {
                foreach (ProductInfo _item in ProductInfos)
                {
                    if (!string.IsNullOrEmpty(_item.itemTypeCode))
                    {
                        ProductItemType ObjproductItemType = await _context.ProductItemType.FirstOrDefaultAsync(x => x.ID == _item.itemTypeCode);
                        if (ObjproductItemType != null)
                        {
                            _item.itemTypeCode = ObjproductItemType.Description;
                        }
                        else
                        {
                            _item.itemTypeCode = string.Empty;
                        }
                    }
                    else
                    {
                        _item.itemTypeCode = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(_item.scanControlCode))
                    {
                        ProductScanControl ObjproductScanControl = await _context.ProductScanControl.FirstOrDefaultAsync(x => x.ID == _item.scanControlCode);
                        if (ObjproductScanControl != null)
                        {
                            _item.scanControlCode = ObjproductScanControl.Description;
                        }
                        else
                        {
                            _item.scanControlCode = string.Empty;
                        }
                    }
                    else
                    {
                        _item.scanControlCode = string.Empty;
                    }

                }

                return ProductInfos;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine}  IP Address: {_commSvc.GetIp().Result}");
                return new List<Shipping.Models.ProductInfo>();
            }
        }

        /// <summary>
        /// Finds a warehouse by its key and rejects it if missing (WH0001) or inactive (WH0002).
        /// IsDeleted is not checked, so a soft-deleted but still active warehouse is returned.
        /// </summary>
        public async Task<GetWarehouseResponse> GetWarehouseByID(int warehouseId)
        {
            GetWarehouseResponse getWH = new GetWarehouseResponse();
            try
            {
                getWH.WareHouseInfo = await _context.Warehouse.FirstOrDefaultAsync(p => p.Id == warehouseId);
                if (getWH.WareHouseInfo == null)
                {
                    _logger.Log(LogLevel.Error, $"Warehouse does not exist. {Environment.NewLine} warehouseId: {warehouseId}  IP Address: {_commSvc.GetIp().Result}");
                    return new GetWarehouseResponse { Success = false, ErrorMessage = "Warehouse does not exist.", ErrorCode = "WH0001", Message = "" };
                }
                if (getWH.WareHouseInfo.IsActive == false)
                {
                    _logger.Log(LogLevel.Error, $"Warehouse is not active. {Environment.NewLine} warehouseId: {warehouseId}  IP Address: {_commSvc.GetIp().Result}");
                    return new GetWarehouseResponse { Success = false, ErrorMessage = "Warehouse is not Active.", ErrorCode = "WH0002", Message = "Warehouse is not Active." };
                }
                
                return new GetWarehouseResponse
                {
                    WareHouseInfo = getWH.WareHouseInfo,
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Warehouse get successfully."
                };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} warehouseId: {warehouseId}  IP Address: {_commSvc.GetIp().Result}");
                return new GetWarehouseResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "WH0003", Message = "" };
            }
        }

        /// <summary>
        /// Requires a name and a WarehouseID not yet used in the company, then saves a new active,
        /// non-default warehouse with a UTC creation date. No transaction is used; a save that
        /// writes nothing returns WH0006.
        /// </summary>
        public async Task<WarehouseResponse> AddWarehouse(WarehouseRequest warehouse)
        {
            try
            {
                if (string.IsNullOrEmpty(warehouse.Name))
                {
                    _logger.Log(LogLevel.Error, $"Warehouse Name is required. {Environment.NewLine} Request: {warehouse}  IP Address: {_commSvc.GetIp().Result}");
                    return new WarehouseResponse { Success = false, ErrorMessage = "Warehouse Name is required.", ErrorCode = "WH0004" };
                }
                // isWarehouseIdExist returns true when the number is free, so the negation rejects
                // a number already in use. It also returns false on a database error, which is
                // then reported here as WH0005.
                if (!isWarehouseIdExist(warehouse.WarehouseID, warehouse.CompanyId))
                {
                    _logger.Log(LogLevel.Error, $"Warehouse ID already exist. {Environment.NewLine} Request: {warehouse}  IP Address: {_commSvc.GetIp().Result}");
                    return new WarehouseResponse { Success = false, ErrorMessage = "Warehouse ID already exist", ErrorCode = "WH0005" };
                }


                Warehouse Addwarehouse = new Warehouse
                {
                    Name = warehouse.Name,
                    QuantityAlgorithmId = warehouse.QuantityAlgorithmId,
                    WarehouseTypeId = warehouse.WarehouseTypeId,                    
                    IsActive = true,
                    IsDeleted = false,
                    IsDefault = false,
                    CreatedDate = DateTime.UtcNow,
                    ModifiedDate = default,
                    CompanyId = warehouse.CompanyId,
                    UserId = warehouse.UserId,
                    WarehouseID = warehouse.WarehouseID
                };
                await _context.Warehouse.AddAsync(Addwarehouse);
                int saved = await _context.SaveChangesAsync();

                if (saved > 0)
                {
                    return new WarehouseResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Warehouse Information saved successfully." };
                }

                _logger.Log(LogLevel.Error, $"An error occur during processing.Warehouse Information is not saved. {Environment.NewLine} Request: {warehouse}  IP Address: {_commSvc.GetIp().Result}");
                return new WarehouseResponse { Success = false, ErrorMessage = "An error occur during processing.Warehouse Information is not saved.", ErrorCode = "WH0006" };
            }
            catch (Exception e)
            {
                _logger.Log(LogLevel.Error, $"Exception: {e.ToString()} {Environment.NewLine} Request: {warehouse}  IP Address: {_commSvc.GetIp().Result}");
                return new WarehouseResponse { Success = false, ErrorMessage = e.Message, ErrorCode = "WH0007" };
            }
        }
        /// <summary>
        /// Returns true only when no warehouse of the company already has this WarehouseID; deleted
        /// warehouses count, so their numbers stay taken. For example, with warehouses 1 and 2 in
        /// company 5, asking for 2 gives false and asking for 3 gives true.
        /// </summary>
        private bool isWarehouseIdExist(int warehouseID, int companyID)
        {
            try
            {
                if (_context.Warehouse.Any(a => a.WarehouseID == warehouseID && a.CompanyId == companyID))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} warehouseID: {warehouseID} companyID: {companyID} IP Address: {_commSvc.GetIp().Result}");
                return false;
            }
        }
        /// <summary>
        /// Soft-deletes a non-deleted warehouse by key. The default check comes first, so a default
        /// warehouse returns WH0008; a missing or already deleted one returns WH0009.
        /// </summary>
        public async Task<WarehouseResponse> DeleteWarehouseById(int warehouseId)
        {
            try
            {
                Warehouse warehouse = await _context.Warehouse.FirstOrDefaultAsync(p => p.Id == warehouseId && p.IsDeleted == false);
                if (warehouse != null && warehouse.IsDefault == true)
                {
                    _logger.Log(LogLevel.Error, $"Default Warehouse can't be deleted. {Environment.NewLine} warehouseID: {warehouseId} IP Address: {_commSvc.GetIp().Result}");
                    return new WarehouseResponse { Success = false, ErrorMessage = "Default Warehouse can't be deleted.", ErrorCode = "WH0008", Message = "" };
                }
                if (warehouse == null)
                {
                    _logger.Log(LogLevel.Error, $"Warehouse does not exist. {Environment.NewLine} warehouseID: {warehouseId} IP Address: {_commSvc.GetIp().Result}");
                    return new WarehouseResponse { Success = false, ErrorMessage = "Warehouse does not exist.", ErrorCode = "WH0009", Message = "" };
                }

                //Soft Delete (Update isDeleted field with true)
                warehouse.IsDeleted = true;
                _context.Warehouse.Update(warehouse);

                await _context.SaveChangesAsync();
                return new WarehouseResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Warehouse deleted successfully." };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} warehouseID: {warehouseId} IP Address: {_commSvc.GetIp().Result}");
                return new WarehouseResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "WH0010", Message = "" };
            }
        }

        /// <summary>
        /// Lists the company's active, non-deleted warehouses as WarehouseRequest objects. The
        /// query runs synchronously, and an exception leaves an empty list after logging.
        /// </summary>
        public async Task<List<WarehouseRequest>> GetWarehouseList(int CompanyID)
        {
            List<WarehouseRequest> ObjWarehouse = new List<WarehouseRequest>();
            try
            {
                ObjWarehouse = _context.Warehouse.Where(w => w.IsActive == true && w.IsDeleted == false && w.CompanyId == CompanyID)
                    .Select(s => new WarehouseRequest()
                    {
                        Id = s.Id,
                        Name = s.Name,
                        QuantityAlgorithmId = s.QuantityAlgorithmId,
                        WarehouseTypeId = s.WarehouseTypeId,
                        IsActive = s.IsActive,
                        IsDeleted = s.IsDeleted,
                        IsDefault = s.IsDefault,
                        CreatedDate = s.CreatedDate,
                        ModifiedDate = s.ModifiedDate,
                        CompanyId = s.CompanyId,
                        UserId = s.UserId,
                        WarehouseID = s.WarehouseID
                    }).AsEnumerable().ToList();
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} CompanyID: {CompanyID} IP Address: {_commSvc.GetIp().Result}");
            }
            return ObjWarehouse;
        }

        /// <summary>
        /// Checks that the warehouse exists, is not deleted, is active and has an allowed type
        /// change, and then copies the request fields onto it. WarehouseID is not copied, so a
        /// warehouse keeps its company-level number. IsActive is forced to true, while IsDeleted,
        /// IsDefault and CreatedDate come from the request.
        /// </summary>
        public async Task<WarehouseResponse> UpdateWarehouse(WarehouseRequest warehouse)
        {
            try
            {
                Warehouse objWarehouse = await _context.Warehouse.FirstOrDefaultAsync(p => p.Id == warehouse.Id);
                if (objWarehouse == null || objWarehouse.IsDeleted == true)
                {
                    _logger.Log(LogLevel.Error, $"Warehouse does not exist. {Environment.NewLine} Request: {warehouse} IP Address: {_commSvc.GetIp().Result}");
                    return new WarehouseResponse { Success = false, ErrorMessage = "Warehouse does not exist.", ErrorCode = "WH0011", Message = "" };
                }
                if (objWarehouse.IsActive == false)
                {
                    _logger.Log(LogLevel.Error, $"Warehouse is not active. {Environment.NewLine} Request: {warehouse} IP Address: {_commSvc.GetIp().Result}");
                    return new WarehouseResponse { Success = false, ErrorMessage = "Warehouse is not active.", ErrorCode = "WH0012", Message = "" };
                }
                // The type rule compares the stored type with the requested one before anything is
                // changed.
                if (!CanChangeWharehouseType(objWarehouse.WarehouseTypeId, warehouse.WarehouseTypeId))
                {
                    _logger.Log(LogLevel.Error, $"Changing Warehouse Type for {objWarehouse.WarehouseID} is not allowed {Environment.NewLine} Request: {warehouse} IP Address: {_commSvc.GetIp().Result}");
                    return new WarehouseResponse { Success = false, ErrorMessage = "Changing Warehouse Type for '" + objWarehouse.WarehouseID + "' is not allowed", ErrorCode = "WH0014", Message = "" };
                }
                objWarehouse.Id = warehouse.Id;
                objWarehouse.Name = warehouse.Name;
                objWarehouse.QuantityAlgorithmId = warehouse.QuantityAlgorithmId;
                objWarehouse.WarehouseTypeId = warehouse.WarehouseTypeId;
                objWarehouse.IsDefault = warehouse.IsDefault;
                objWarehouse.IsDeleted = warehouse.IsDeleted;
                objWarehouse.CreatedDate = warehouse.CreatedDate;
                objWarehouse.ModifiedDate = DateTime.UtcNow;
                objWarehouse.IsActive = true;
                objWarehouse.CompanyId = warehouse.CompanyId;
                objWarehouse.UserId = warehouse.UserId;

                _context.Warehouse.Update(objWarehouse);
                await _context.SaveChangesAsync();
                return new WarehouseResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Warehouse updated successfully." };
            }
            catch (Exception e)
            {
                _logger.Log(LogLevel.Error, $"Exception: {e.ToString()} {Environment.NewLine} Request: {warehouse} IP Address: {_commSvc.GetIp().Result}");
                return new WarehouseResponse { Success = false, ErrorMessage = e.Message, ErrorCode = "WH0013" };
            }
        }
        /// <summary>
        /// Locks only warehouses whose current type is Enums.WarehouseType.Warehouse; any other
        /// type may change freely, including into that type. For example, old = Warehouse and new =
        /// something else gives false, and old = something else gives true for any new type.
        /// </summary>
        private bool CanChangeWharehouseType(int oldWarehouseType, int newWarehouseType)
        {
            if (oldWarehouseType == (int)Enums.WarehouseType.Warehouse && oldWarehouseType != newWarehouseType)
                return false;
            return true;
        }

        /// <summary>
        /// Calls the stored procedure GetAllWarehouses over the context's own connection and maps
        /// each row by column name. No company filter is passed. A ModifiedDate that is not a
        /// DateTime becomes null. On an exception the result is null, not an empty list.
        /// </summary>
        public List<WarehouseVw> WarehouseView1()
        {
            List<WarehouseVw> datalist = new List<WarehouseVw>();
            try
            {

                using (DbConnection conn = _context.Database.GetDbConnection())
                {
                    DbCommand cmd = conn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "GetAllWarehouses";
                    cmd.Connection = conn;
                    conn.Open();

                    DbDataReader dataReader = cmd.ExecuteReader();
                    while (dataReader.Read())
                    {
                        datalist.Add(new WarehouseVw
                        {
                            Id = Convert.ToInt32(dataReader["Id"].ToString()),
                            Name = dataReader["Name"].ToString(),
                            QuantityAlgorithmId = Convert.ToInt32(dataReader["QuantityAlgorithmId"].ToString()),
                            WarehouseTypeId = Convert.ToInt32(dataReader["WarehouseTypeId"].ToString()),
                            WarehouseTypeName = dataReader["WarehouseTypeName"].ToString(),
                            QuantityAlgorithmName = dataReader["QuantityAlgorithmName"].ToString(),
                            CreatedDate = Convert.ToDateTime(dataReader["CreatedDate"]),
                            ModifiedDate = dataReader["ModifiedDate"] as DateTime?,
                            IsActive = Convert.ToBoolean(dataReader["IsActive"]),
                            IsDefault = Convert.ToBoolean(dataReader["IsDefault"]),
                            IsDeleted = Convert.ToBoolean(dataReader["IsDeleted"]),
                            CompanyId = Convert.ToInt32(dataReader["CompanyId"].ToString())
                        });
                    }
                }
            }
            catch (Exception e)
            {
                datalist = null;
                _logger.Log(LogLevel.Error, $"Exception: {e.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
            }
            return datalist;
        }

        /// <summary>
        /// Lists the company's active, non-deleted warehouses with their type and
        /// quantity-algorithm names. Both joins are left joins through GroupJoin and
        /// DefaultIfEmpty, so a warehouse with no matching type or algorithm still appears, with a
        /// null name. Results are ordered by key, and an exception returns null.
        /// </summary>
        public async Task<List<WarehouseVw>> WarehouseView(int companyID)
        {
            List<WarehouseVw> datalist = new List<WarehouseVw>();
            try
            {
                datalist = await _context.Warehouse
                    .Where(w => w.CompanyId == companyID && w.IsDeleted == false && w.IsActive == true)
                    .GroupJoin(
                        _context.WarehouseType,
                        warehouse => warehouse.WarehouseTypeId,
                        warehouseType => warehouseType.Id,
                        (warehouse, warehouseType) => new { warehouse, warehouseType }
                    )
                    .SelectMany(
                        x => x.warehouseType.DefaultIfEmpty(),
                        (x, warehouseType) => new { x.warehouse, warehouseType }
                    )
                    .GroupJoin(
                        _context.QuantityAlgorithm,
                        warehouse => warehouse.warehouse.QuantityAlgorithmId,
                        quantityAlgorithm => quantityAlgorithm.Id,
                        (warehouse, quantityAlgorithm) => new { warehouse, quantityAlgorithm }
                    )
                    .SelectMany(
                        x => x.quantityAlgorithm.DefaultIfEmpty(),
                        (x, quantityAlgorithm) => new WarehouseVw
                        {
                            Id = x.warehouse.warehouse.Id,
                            Name = x.warehouse.warehouse.Name,
                            QuantityAlgorithmId = x.warehouse.warehouse.QuantityAlgorithmId,
                            WarehouseTypeId = x.warehouse.warehouse.WarehouseTypeId,
                            WarehouseTypeName = x.warehouse.warehouseType.Name,
                            QuantityAlgorithmName = quantityAlgorithm.Name,
                            CreatedDate = x.warehouse.warehouse.CreatedDate,
                            ModifiedDate = x.warehouse.warehouse.ModifiedDate,
                            IsActive = x.warehouse.warehouse.IsActive,
                            IsDefault = x.warehouse.warehouse.IsDefault,
                            IsDeleted = x.warehouse.warehouse.IsDeleted,
                            CompanyId = x.warehouse.warehouse.CompanyId,
                            warehouseID = x.warehouse.warehouse.WarehouseID
                        }
                    )
                    .OrderBy(x => x.Id)
                    .ToListAsync();
            }
            catch (Exception ex)
            {
                datalist = null;
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
            }
            return datalist;
        }

        /// <summary>
        /// Proposes the next company-level warehouse number as the highest WarehouseID plus one,
        /// deleted warehouses included; for example, a maximum of 3 gives 4. With no warehouses,
        /// MaxAsync throws and the result is -1.
        /// </summary>
        public async Task<int> GetNextId(int CompanyId)
        {
            int id = 0;
            try
            {
                int _maxID = await _context.Warehouse
                    .Where(w => w.CompanyId == CompanyId)
                    .Select(s => s.WarehouseID).MaxAsync();
                // A highest number of 0 or below leaves the result at 0.
                if (_maxID > 0)
                {
                    id = _maxID + 1;
                }
            }
            catch (Exception e)
            {
                id = -1;
                _logger.Log(LogLevel.Error, $"Exception: {e.ToString()} {Environment.NewLine} companyID: {CompanyId} IP Address: {_commSvc.GetIp().Result}");
            }

            return id;
        }
        /// <summary>
        /// Runs the MySQL stored procedure InventoryManagement through FromSqlRaw and maps its rows
        /// to SelectProductModel. Search values are sent as parameters and are not put into the SQL
        /// text. Unlike the other methods, errors are rethrown to the caller.
        /// </summary>
        public async Task<List<SelectProductModel>> SearchInventoryManagement(SearchInventoryManagementRequest request)
        {
            try
            {
                // CALL arguments are positional, so the placeholder order must match the
                // procedure's parameter list; renaming a placeholder also needs the matching
                // parameter name below.
                string sql = "CALL InventoryManagement (@prmCompanyId ,@prmItemType,@prmSKU,@prmItemTitle,@prmUPC,@prmLocation,@prmXREF3,@prmImage)";
                MySqlConnector.MySqlParameter[] parameters = new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@prmCompanyId", request.CompanyID)
                                        , new MySqlConnector.MySqlParameter("@prmItemType", request.itemTypeCode)
                                        ,new MySqlConnector.MySqlParameter("@prmSKU",request.SKU)
                                        ,new MySqlConnector.MySqlParameter("@prmItemTitle",request.itemTitle)
                                        ,new MySqlConnector.MySqlParameter("@prmUPC",request.UPC_EAN)
                                        ,new MySqlConnector.MySqlParameter("@prmLocation",request.location)
                                        ,new MySqlConnector.MySqlParameter("@prmXREF3",request.XREF3)
                                        ,new MySqlConnector.MySqlParameter("@prmImage",request.smallImageURL)};
                List<SelectProductModel> results = await _context.SelectProductModel.FromSqlRaw(sql, parameters)
                .ToListAsync();
                return results;

            }
            catch (Exception)
            {

                throw;
            }

        }

    }
}
