namespace Shipping.CourierOperation.CourierMethod.Resource {
    /// <summary>
    ///    Klasa zasobu wymagająca sprawdzania typów, do wyszukiwania zlokalizowanych ciągów itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą klasy StronglyTypedResourceBuilder
    // – klasy narzędziowej generowanej za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, należy edytować plik ResX, a następnie ponownie uruchomić narzędzie ResGen
    // z opcją /str lub ponownie utworzyć projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InPostErrorMessage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InPostErrorMessage() {
        }
        
        /// <summary>
        ///    Zwraca buforowane wystąpienie klasy ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Shipping.CourierOperation.CourierMethod.Resource.InPostErrorMessage", typeof(InPostErrorMessage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///    Przesłania właściwość CurrentCulture bieżącego wątku dla wszystkich
        ///    przypadków przeszukiwania zasobów za pomocą tej klasy zasobów wymaganej sprawdzania typów.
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
        ///    Wyszukuje zlokalizowany ciąg znaków podobny do: Awizo można wydrukować jedynie dla doręczenia z odbiorem w Automacie.
        /// </summary>
        internal static string PrintDispatchConfirmationAvailableOnlyForCourierPickup {
            get {
                return ResourceManager.GetString("PrintDispatchConfirmationAvailableOnlyForCourierPickup", resourceCulture);
            }
        }
    }
}
