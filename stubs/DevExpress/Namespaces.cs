// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
// The code names these namespaces in using directives without using anything from them; each holds one
// internal marker type so that the namespace exists.
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.WXPaint { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Native { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Serializing.Helpers { internal static class NamespaceMarker { } }
