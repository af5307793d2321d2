#pragma warning disable 1591

namespace ADODB
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Reflection;

    /// <summary>
    /// The Error object is part of the Errors collection, and is created for
    /// every provider-generated error. The idea is that a single statement
    /// can generate more than one error, and all of those errors can be
    /// returned and dealt with by the client application.
    /// </summary>
    [ComImport()]
    [GuidAttribute("00000500-0000-0010-8000-00AA006D2EA4")]
    [DefaultMemberAttribute("Description")]
    public interface Error
    {
        /// <summary>
        /// The Description property is a text description of the error
        /// </summary>
        [DispId(0)]
        string Description
        {
            // DispId 0 makes Description the default member, matching the DefaultMemberAttribute
            // on the interface.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
#pragma warning restore 1591
