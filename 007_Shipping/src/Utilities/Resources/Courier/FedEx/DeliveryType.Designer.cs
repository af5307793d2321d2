namespace Shipping.Utilities.Resources.Courier.FedEx {
    /// <summary>
    ///   Klasa zasobu wymagająca silnego typu do wyszukiwania zlokalizowanych ciągów itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą klasy StronglyTypedResourceBuilder,
    // klasy narzędziowej firmy Microsoft.  Aby dodać lub usunąć członka, należy edytować plik pliku DeliveryType.resx
    // i uruchomić ponownie narzędzie ResGen wykorzystując opcję /str lub przebudować projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DeliveryType {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DeliveryType() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używanej przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Shipping.Utilities.Resources.Courier.FedEx.DeliveryType", typeof(DeliveryType).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania zasobów za pomocą klasy Resource Manager, wykorzystującej tę klasę wymaganego typu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dostarczenie do 17:00 - 19:00.
        /// </summary>
        internal static string DeliveryBetween17And19 {
            get {
                return ResourceManager.GetString("DeliveryBetween17And19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dostarczenie do 19:00 - 22:00.
        /// </summary>
        internal static string DeliveryBetween19And22 {
            get {
                return ResourceManager.GetString("DeliveryBetween19And22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dostarczenie do 9:00.
        /// </summary>
        internal static string DeliveryTo09 {
            get {
                return ResourceManager.GetString("DeliveryTo09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dostarczenie do 10:00.
        /// </summary>
        internal static string DeliveryTo10 {
            get {
                return ResourceManager.GetString("DeliveryTo10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dostarczenie do 12:00.
        /// </summary>
        internal static string DeliveryTo12 {
            get {
                return ResourceManager.GetString("DeliveryTo12", resourceCulture);
            }
        }
    }
}
