/*
 * Wraps the COM collection of rack ports, letting managed code enumerate, add and delete ports,
 * with each call forwarded to the COM object by the runtime.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PROBEDATABASELib
{
    [ComImport]
    [Guid("8D3B0D47-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProbeRackPortCollectionClass : ProbeRackPortCollection, IProbeRackPortCollection, IEnumerable
    {
        /// <summary>
        /// The enumerator slot (DispId -4) is converted by the custom marshaler from IEnumVARIANT
        /// to IEnumerator, which is what foreach needs.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Takes a ProbeRackPort interface pointer; the parameter is named Rack even though it
        /// carries a port.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] ProbeRackPort Rack);

        /// <summary>
        /// The selector travels as a VARIANT, so the caller picks any value that marshals to one.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete([In][MarshalAs(UnmanagedType.Struct)] object Sensor);
    }
}
