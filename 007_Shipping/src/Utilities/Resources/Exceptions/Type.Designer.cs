namespace Shipping.Utilities.Resources.Exceptions {
    using System;
    
    
    /// <summary>
    ///   Klasa zasobu wymagająca silnego typu do wyszukiwania zlokalizowanych ciągów itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą klasy StronglyTypedResourceBuilder,
    // klasy narzędziowej firmy Microsoft.  Aby dodać lub usunąć członka, należy edytować plik pliku Type.resx
    // i uruchomić ponownie narzędzie ResGen wykorzystując opcję /str lub przebudować projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Type {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Type() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używanej przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Shipping.Utilities.Resources.Exceptions.Type", typeof(Type).Assembly);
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
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dostawa wieczorem.
        /// </summary>
        internal static string DeliveryEvening {
            get {
                return ResourceManager.GetString("DeliveryEvening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dostawa w sobotę.
        /// </summary>
        internal static string DeliverySaturday {
            get {
                return ResourceManager.GetString("DeliverySaturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dostarczenie do 10:00.
        /// </summary>
        internal static string DHL09 {
            get {
                return ResourceManager.GetString("DHL09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dostarczenie do 12:00.
        /// </summary>
        internal static string DHL12 {
            get {
                return ResourceManager.GetString("DHL12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Odbiór w sobotę.
        /// </summary>
        internal static string PickupOnSaturday {
            get {
                return ResourceManager.GetString("PickupOnSaturday", resourceCulture);
            }
        }
    }
}
