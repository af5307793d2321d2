namespace Shipping.Utilities.CustomControl.Package.Interface {
    ///<summary>
    ///interfejs wyboru rodzaju opakowania
    ///</summary>
    internal interface I_PackageLookUpEditBase {
    }
}
