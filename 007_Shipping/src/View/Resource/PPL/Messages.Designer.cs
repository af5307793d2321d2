namespace Shipping.View.Resource.PPL {
    /// <summary>
    ///   Klasa zasobu wyszukiwania z określonymi ciągami itd.
    /// </summary>
    // Wygenerowana automatycznie przez klasę StronglyTypedResourceBuilder
    // za pomocą narzędzia, takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, edytuj plik ,ResX, a następnie ponownie uruchom element ResGen
    // z opcją /str lub ponownie utwórz projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager użyte przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Shipping.View.Resource.PPL.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobu za pomocą tej silnie typizowanej klasy zasobu.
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
        ///   Some of declared values are not between 0 and 5 000. Do you want to continue printing the label?.
        /// </summary>
        internal static string DeclaredValueMustBeBetween {
            get {
                return ResourceManager.GetString("DeclaredValueMustBeBetween", resourceCulture);
            }
        }
        /// <summary>
        ///   No pickup point selected.
        /// </summary>
        internal static string NoReceivingPointSelected {
            get {
                return ResourceManager.GetString("NoReceivingPointSelected", resourceCulture);
            }
        }
        /// <summary>
        ///   Property &apos;Shipmentdescription&apos; doesn&apos;t match the required format [all text characters].
        /// </summary>
        internal static string TooLongShipmentDescription {
            get {
                return ResourceManager.GetString("TooLongShipmentDescription", resourceCulture);
            }
        }
    }
}
