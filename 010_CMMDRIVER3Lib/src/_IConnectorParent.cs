/*
 * Declares the COM interface a parent exposes so a child can obtain its path-replay parent
 * connector. The connector comes back through the out parameter, and a failing HRESULT is thrown
 * as an exception.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("E748DEF2-D19E-11D4-97D0-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface _IConnectorParent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out PROBEPATHREPLAYLIBLib.IParentConnector pVal);
    }
}
