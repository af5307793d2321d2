namespace Shipping.Shipment.Resources {
    /// <summary>
    ///   Klasa zasobu wymagająca wpisywania ciągów itp. zależnych od ustawień językowych.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie skompiluj swój projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używanej w tej klasie.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Shipping.Shipment.Resources.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania zasobów za pomocą tej klasy zasobu wymagającej wpisywania ciągów itp. zależnych od ustawień językowych.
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
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do
        ///Nie można utworzyć przesyłki bez zdefiniowania paczek. Aktywowana jest możliwość stworzenia jednej pustej paczki.
        /// </summary>
        internal static string AllowEmptyParcelParameterDisabled {
            get {
                return ResourceManager.GetString("AllowEmptyParcelParameterDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do
        ///Żaden dokument nie został przekazany.
        /// </summary>
        internal static string DocumentsWereNotGiven {
            get {
                return ResourceManager.GetString("DocumentsWereNotGiven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do
        ///Na dokumencie nie ma pola &quot;szablon&quot;, proszę określić parametr &quot;szablonId&quot;.
        /// </summary>
        internal static string NoTemplateOnDocument {
            get {
                return ResourceManager.GetString("NoTemplateOnDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do
        ///Pomyślnie utworzono przesyłki dla wybranych dokumentów.
        /// </summary>
        internal static string ShipmentCreated {
            get {
                return ResourceManager.GetString("ShipmentCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do
        ///Utwórz przesyłkę można tylko na dokumentach magazynowych.
        /// </summary>
        internal static string ShipmentCreateDisabled {
            get {
                return ResourceManager.GetString("ShipmentCreateDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do
        ///Tworzenie przesyłki zostało przerwane - użytkownik nie zdefiniował pakietów.
        /// </summary>
        internal static string ShipmentCreatingCanceled {
            get {
                return ResourceManager.GetString("ShipmentCreatingCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do
        ///Nie udało się utworzyć żadnej przesyłki.
        /// </summary>
        internal static string ShipmentWasNotCreated {
            get {
                return ResourceManager.GetString("ShipmentWasNotCreated", resourceCulture);
            }
        }
    }
}
