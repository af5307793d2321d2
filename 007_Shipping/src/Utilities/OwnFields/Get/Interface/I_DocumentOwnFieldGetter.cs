using System;

namespace Shipping.Utilities.OwnFields.Get.Interface {
    /// <summary>
    /// Reads the template id from a source document's own field.
    /// </summary>
    public interface I_DocumentOwnFieldGetter {
        /// <summary>
        /// Pobiera identyfikator szablonu z pola własnego dokumentu źródłowego
        /// </summary>
        /// <param name="vrpDocument">Identyfikator dokumentu źródłowego</param>
        /// <returns></returns>
        int GetTemplateIdFromDocument(Int32 vrpDocument);
    }
}
