namespace elmeTia.FilesLibrary.Utilities.Resource.FileImage {
    using System;
    
    
    /// <summary>
    ///   Komunikaty kontrolki zdjęcia.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FileImage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager(Cl_ResourceFileName.cnsFileImage, typeof(FileImage).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg podobny do ciągu Czy usunąć zdjęcie?.
        /// </summary>
        internal static string DeleteFileQuestion {
            get {
                return ResourceManager.GetString("DeleteFileQuestion");
            }
        }
    }
}
