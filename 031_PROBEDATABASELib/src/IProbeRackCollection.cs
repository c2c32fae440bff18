/*
 * Declares a dual COM collection interface for racks. .NET code can walk it with foreach and
 * change it through Add, Delete and DeleteAll, and the runtime forwards each call to the COM
 * object.
 */
namespace PROBEDATABASELib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)), Guid("8D3B0D40-5988-11D4-97A8-0010B50AA7D5")]
    public interface IProbeRackCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
        /// returned by the COM object in an IEnumerator, which is what lets foreach run over the
        /// collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((TypeLibFuncFlags.FRestricted)), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Add([MarshalAs(UnmanagedType.Interface), In] ProbeRack Rack);

        /// <summary>
        /// The argument travels as a VARIANT, so the COM object decides which kinds of value
        /// identify the item to delete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        void Delete([MarshalAs(UnmanagedType.Struct), In] object Sensor);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void DeleteAll();

        /// <summary>
        /// Maps a tool sub-assembly to a rack port, passing and returning both as interface
        /// pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeRackPort PortForSubAssembly([MarshalAs(UnmanagedType.Interface), In] ProbeToolSubAssembly sub);
    }
}
