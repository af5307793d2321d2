namespace Shipping.Utilities.OwnFields.Resources {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Shipping.Utilities.OwnFields.Resources.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string BaseLinkerOrderIdOwnFieldNotChosen {
            get {
                return ResourceManager.GetString("BaseLinkerOrderIdOwnFieldNotChosen", resourceCulture);
            }
        }

        internal static string BoxMachineNotChosen {
            get {
                return ResourceManager.GetString("BoxMachineNotChosen", resourceCulture);
            }
        }

        internal static string DefoultBoxMachineNotChosen {
            get {
                return ResourceManager.GetString("DefoultBoxMachineNotChosen", resourceCulture);
            }
        }

        internal static string EmailNotChosen {
            get {
                return ResourceManager.GetString("EmailNotChosen", resourceCulture);
            }
        }

        internal static string ShipmentTemplateNotChosen {
            get {
                return ResourceManager.GetString("ShipmentTemplateNotChosen", resourceCulture);
            }
        }

        internal static string TransactionIdNotChosen {
            get {
                return ResourceManager.GetString("TransactionIdNotChosen", resourceCulture);
            }
        }

        internal static string UserIdNotChosen {
            get {
                return ResourceManager.GetString("UserIdNotChosen", resourceCulture);
            }
        }
    }
}
