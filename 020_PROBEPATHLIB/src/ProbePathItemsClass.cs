/*
 * Wraps a COM collection of probe-path items: its size, inserting an item of a given ProbeItemType
 * at a position, removing by position, and foreach enumeration, all carried out by the COM object.
 */
namespace PROBEPATHLIB
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("82F0D005-EEB5-11D3-A052-0060B057490A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProbePathItemsClass : IProbePathItems, ProbePathItems, IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the COM new-enum member; the custom marshaler turns the returned
        /// enumerator into an IEnumerator so foreach works.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(1)]
        public virtual extern int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// When atPos is omitted, -1 is sent and the COM object chooses where the item goes; it
        /// returns the item as IProbePathItem.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProbePathItem Insert([In] ProbeItemType type, [In] int atPos = -1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Remove(int atPos);
    }
}
