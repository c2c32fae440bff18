/*
 * Declares an IUnknown-based COM interface that a child object uses to read and set its parent.
 * Both methods are raw property accessors. Because PreserveSig is not set, a failing HRESULT
 * surfaces as an exception rather than a return value.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted), Guid("E748DEF1-D19E-11D4-97D0-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface _IConnectorChild
    {
        /// <summary>
        /// Returns the parent through the out argument rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _get_Parent([MarshalAs(UnmanagedType.Interface)] out _IConnectorParent retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] _IConnectorParent Parent);
    }
}
