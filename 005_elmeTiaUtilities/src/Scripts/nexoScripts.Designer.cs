namespace elmeTia.Utilities.Scripts
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class nexoScripts
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal nexoScripts()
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("elmeTia.Utilities.Scripts.nexoScripts", typeof(nexoScripts).Assembly);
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

        public static string elmeTia_CustomerNexo
        {
            get
            {
                return ResourceManager.GetString("elmeTia_CustomerNexo", resourceCulture);
            }
        }

        public static string elmeTia_DepartmentNexo
        {
            get
            {
                return ResourceManager.GetString("elmeTia_DepartmentNexo", resourceCulture);
            }
        }

        public static string elmeTia_ProductNexo
        {
            get
            {
                return ResourceManager.GetString("elmeTia_ProductNexo", resourceCulture);
            }
        }

        public static string elmeTia_SubgroupNexo
        {
            get
            {
                return ResourceManager.GetString("elmeTia_SubgroupNexo", resourceCulture);
            }
        }

        public static string elmeTia_SupergroupNexo
        {
            get
            {
                return ResourceManager.GetString("elmeTia_SupergroupNexo", resourceCulture);
            }
        }
    }
}
