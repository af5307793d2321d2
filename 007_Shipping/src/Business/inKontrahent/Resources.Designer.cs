namespace Shipping.Business.inKontrahent {
    /// <summary>
    ///   Klasa zasobu wymagaj¹ca zdefiniowania, jako silnie typowanej, do wyszukiwania ci¹gów znaków lokalizuj¹cych itd.
    /// </summary>
    // Ta klasa zosta³a automatycznie wygenerowana przez klasê StronglyTypedResourceBuilder,
    // klasa wygenerowana przez narzêdzie takie jak ResGen lub Visual Studio.
    // Aby dodaæ lub usun¹æ element, nale¿y edytowaæ plik .ResX, a nastêpnie ponownie uruchomiæ narzêdzie ResGen,
    // z opcj¹ /str lub ponownie utworzyæ projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystopienie klasy ResourceManager u¿ywane przez t¹ klasê.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Shipping.Business.inKontrahent.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesy³a bie¿¹cy w¹tek CurrentUICulture dla wszystkich
        ///   przypadków przeszukiwania zasobów przy u¿yciu tej klasy zasobu wymaganej do zdefiniowania, jako silnie typowanej.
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
        ///   Wyszukuje zlokalizowany ci¹g znaków podobny do completed_flag.
        /// </summary>
        internal static string cnsCompletedFlag {
            get {
                return ResourceManager.GetString("cnsCompletedFlag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ci¹g znaków podobny do enabled.
        /// </summary>
        internal static string cnsEnabled {
            get {
                return ResourceManager.GetString("cnsEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ci¹g znaków podobny do end_document.
        /// </summary>
        internal static string cnsEndDocument {
            get {
                return ResourceManager.GetString("cnsEndDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ci¹g znaków podobny do replace_text_for_waybill_number.
        /// </summary>
        internal static string cnsReplaceTextForWaybillNumber {
            get {
                return ResourceManager.GetString("cnsReplaceTextForWaybillNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ci¹g znaków podobny do template_id.
        /// </summary>
        internal static string cnsTemplateId {
            get {
                return ResourceManager.GetString("cnsTemplateId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ci¹g znaków podobny do track_url_own_field.
        /// </summary>
        internal static string cnsTrackURLOwnField {
            get {
                return ResourceManager.GetString("cnsTrackURLOwnField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ci¹g znaków podobny do %wybill_number%_.
        /// </summary>
        internal static string cnsWaybillNumber {
            get {
                return ResourceManager.GetString("cnsWaybillNumber", resourceCulture);
            }
        }
    }
}
