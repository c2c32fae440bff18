/*
 * Defines the dispatch-only outgoing interface the knob control calls to report events; its one
 * method, OnChange, reached through dispatch id 1, passes the new value as a double.
 */
namespace KNOBCTRLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5A3629F7-860A-40EC-9773-567DFC983AA6"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IKnobEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnChange(double newValue);
    }
}
