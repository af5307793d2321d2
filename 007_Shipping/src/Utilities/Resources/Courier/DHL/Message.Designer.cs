namespace Shipping.Utilities.Resources.Courier.DHL {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Shipping.Utilities.Resources.Courier.DHL.Message", typeof(Message).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string PackageTypeUnavailableForCityPostcode {
            get {
                return ResourceManager.GetString("PackageTypeUnavailableForCityPostcode", resourceCulture);
            }
        }

        internal static string ServiceUnavailableForCityPostcode {
            get {
                return ResourceManager.GetString("ServiceUnavailableForCityPostcode", resourceCulture);
            }
        }
    }
}
