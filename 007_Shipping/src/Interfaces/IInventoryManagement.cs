/*
 * Declares inventory operations: creating, updating, looking up, deleting, bulk deleting,
 * importing, searching and preparing products for export, with the same kind of maintenance for
 * warehouses. List methods are scoped by company id.
 */
using Microsoft.AspNetCore.Http;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IInventoryManagement
{
    Task<ProductResponse> AddProduct(ProductRequest Product);

    Task<ProductResponse> UpdateProduct(ProductRequest Product);

    Task<List<SelectProductModel>> GetProductList(int CompanyID);

    Task<ProductResponse> DeleteProductByID(int ProductId);

    Task<GetProductResponse> GetProductByID(int ProductId);

    Task<BulkDeleteResponse> BulkDelete(int[] ids);

    /// <summary>
    /// The import reads an uploaded file for a company and user, and the RemoveExistingProducts and
    /// IsSKUPrimary flags steer how it treats existing products and SKUs.
    /// </summary>
    Task<BaseResponse> ImportProducts(IFormFile file, bool RemoveExistingProducts, bool IsSKUPrimary, int CompanyId, int UserId);

    /// <summary>
    /// Takes and returns a product list, so callers pass in the rows to be filled before export.
    /// </summary>
    Task<List<ProductInfo>> FillDataForExport(List<ProductInfo> ProductInfos);

    Task<WarehouseResponse> AddWarehouse(WarehouseRequest warehouse);

    Task<GetWarehouseResponse> GetWarehouseByID(int warehouseId);

    Task<WarehouseResponse> DeleteWarehouseById(int warehouseId);

    Task<List<Requests.WarehouseRequest>> GetWarehouseList(int CompanyID);

    Task<WarehouseResponse> UpdateWarehouse(WarehouseRequest warehouse);

    Task<List<WarehouseVw>> WarehouseView(int CompanyID);

    Task<int> GetNextId(int CompanyID);

    Task<List<SelectProductModel>> SearchInventoryManagement(SearchInventoryManagementRequest request);

}
