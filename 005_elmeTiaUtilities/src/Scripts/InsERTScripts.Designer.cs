namespace elmeTia.Utilities.Scripts
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class InsERTScripts
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InsERTScripts()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("elmeTia.Utilities.Scripts.InsERTScripts", typeof(InsERTScripts).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string elmeTia_ApplicationFrame
        {
            get
            {
                return ResourceManager.GetString("elmeTia_ApplicationFrame", resourceCulture);
            }
        }

        public static string elmeTia_Attributes
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Attributes", resourceCulture);
            }
        }

        public static string elmeTia_Controls
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Controls", resourceCulture);
            }
        }

        public static string elmeTia_Currency
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Currency", resourceCulture);
            }
        }

        public static string elmeTia_Customer
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Customer", resourceCulture);
            }
        }

        public static string elmeTia_DepartmentNavGT
        {
            get
            {
                return ResourceManager.GetString("elmeTia_DepartmentNavGT", resourceCulture);
            }
        }

        public static string elmeTia_Dictionary
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Dictionary", resourceCulture);
            }
        }

        public static string elmeTia_Document
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Document", resourceCulture);
            }
        }

        public static string elmeTia_FilesLibrary
        {
            get
            {
                return ResourceManager.GetString("elmeTia_FilesLibrary", resourceCulture);
            }
        }

        public static string elmeTia_FilesRepository
        {
            get
            {
                return ResourceManager.GetString("elmeTia_FilesRepository", resourceCulture);
            }
        }

        public static string elmeTia_FilesRepositoryFileStream
        {
            get
            {
                return ResourceManager.GetString("elmeTia_FilesRepositoryFileStream", resourceCulture);
            }
        }

        public static string elmeTia_ObjectCatalog
        {
            get
            {
                return ResourceManager.GetString("elmeTia_ObjectCatalog", resourceCulture);
            }
        }

        public static string elmeTia_PeriodEditTypeAccounting
        {
            get
            {
                return ResourceManager.GetString("elmeTia_PeriodEditTypeAccounting", resourceCulture);
            }
        }

        public static string elmeTia_Product
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Product", resourceCulture);
            }
        }

        public static string elmeTia_SubgroupNavGT
        {
            get
            {
                return ResourceManager.GetString("elmeTia_SubgroupNavGT", resourceCulture);
            }
        }

        public static string elmeTia_SupergroupNavGT
        {
            get
            {
                return ResourceManager.GetString("elmeTia_SupergroupNavGT", resourceCulture);
            }
        }

        public static string elmeTia_Translation
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Translation", resourceCulture);
            }
        }

        public static string elmeTia_Utilities
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Utilities", resourceCulture);
            }
        }

        public static string elmeTia_Warehouse
        {
            get
            {
                return ResourceManager.GetString("elmeTia_Warehouse", resourceCulture);
            }
        }
    }
}
