namespace Shipping.Utilities.PPL.Resources {
    /// <summary>
    ///   Klasa zasobu wymóg ścisłego typowania do wyszukiwania przetłumaczonych ciągów itd.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą narzędzia StronglyTypedResourceBuilder
    // klasa za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć član, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PPLMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PPLMessages() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Shipping.Utilities.PPL.Resources.PPLMessages", typeof(PPLMessages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Używa metody CurrentUICulture bieżącego wątku, aby zastąpić
        ///   właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przeszukań zasobów za pomocą tej klasy zasobu wymóg ścisłego typowania.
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
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie utworzono pliku XML dla wprowadzanych informacji
        /// lub nie istnieją żadne informacje na temat wybranych zleceń lub registrowanych przesyłek.
        /// </summary>
        internal static string EnvelopeIsEmptyOrDoesNotExist {
            get {
                return ResourceManager.GetString("EnvelopeIsEmptyOrDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie wysłano zleceń.
        /// </summary>
        internal static string EnvelopeNotSent {
            get {
                return ResourceManager.GetString("EnvelopeNotSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Trwa wysyłanie e-zleceń.
        /// </summary>
        internal static string EnvelopeSending {
            get {
                return ResourceManager.GetString("EnvelopeSending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wysłano e-zlecenie.
        /// </summary>
        internal static string EnvelopeSent {
            get {
                return ResourceManager.GetString("EnvelopeSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Przeprowadzam walidację e-zlecenia.
        /// </summary>
        internal static string EnvelopeValidation {
            get {
                return ResourceManager.GetString("EnvelopeValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Walidacja e-zlecenia zakończona powodzeniem.
        /// </summary>
        internal static string EnvelopeValidationSucceed {
            get {
                return ResourceManager.GetString("EnvelopeValidationSucceed", resourceCulture);
            }
        }
    }
}
