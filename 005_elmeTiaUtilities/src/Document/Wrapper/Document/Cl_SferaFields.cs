using System.Reflection;
using elmeTia.SystemInterfaces.Document;

namespace elmeTia.Document.Wrapper.Document
{
    /// <summary>
    /// Pola obiektu Sfery (dokumentu, pozycji) po nazwie, przez późne wiązanie (IDispatch).
    /// </summary>
    public class Cl_SferaFields : I_DocumentFields
    {
        private readonly object vrcSferaObject;

        public Cl_SferaFields(object vrpSferaObject)
        {
            vrcSferaObject = vrpSferaObject;
        }

        public object this[string vrpFieldName]
        {
            get { return vrcSferaObject.GetType().InvokeMember(vrpFieldName, BindingFlags.GetProperty, null, vrcSferaObject, null); }
            set { vrcSferaObject.GetType().InvokeMember(vrpFieldName, BindingFlags.SetProperty, null, vrcSferaObject, new[] { value }); }
        }

        /// <summary>
        /// Wywołuje metodę obiektu Sfery po nazwie.
        /// </summary>
        public object Invoke(string vrpMethodName, params object[] vrpArguments)
        {
            return vrcSferaObject.GetType().InvokeMember(vrpMethodName, BindingFlags.InvokeMethod, null, vrcSferaObject, vrpArguments);
        }
    }
}
