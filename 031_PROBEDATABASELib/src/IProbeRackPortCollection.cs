/*
 * Declares a dual COM collection interface for rack ports with enumeration, Add and Delete. Unlike
 * IProbeRackCollection, it has no DeleteAll and no port lookup, and the runtime forwards each call
 * to the COM object.
 */
namespace PROBEDATABASELib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)), Guid("8D3B0D46-5988-11D4-97A8-0010B50AA7D5")]
    public interface IProbeRackPortCollection : IEnumerable
    {
        /// <summary>
        /// DISPID_NEWENUM (-4), together with the enumerator custom marshaler, turns the COM
        /// IEnumVARIANT into an IEnumerator that foreach can use.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((TypeLibFuncFlags.FRestricted))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] ProbeRackPort Rack);

        /// <summary>
        /// The item to remove is passed as a VARIANT, so the COM object decides which kinds of
        /// value it accepts.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([MarshalAs(UnmanagedType.Struct), In] object Sensor);
    }
}
