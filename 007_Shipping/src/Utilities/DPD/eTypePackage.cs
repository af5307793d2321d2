namespace Shipping.Utilities.DPD
{
    /// <summary>
    /// DPD package type that the package-type list leaves out (ClP_PackageTypeLookUpEdit): the
    /// customer's own packaging, numbered after the types of E_DPDPackageType.
    /// </summary>
    public enum eTypePackage
    {
        CustomerPackage = 4
    }
}
