/*
 * Wraps the COM collection of probe racks so managed code can enumerate racks, add and remove
 * them, and look up the port serving a tool sub-assembly. Every member is an extern runtime call
 * into the COM object, and implementing IEnumerable lets foreach walk the racks.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PROBEDATABASELib
{
    [ComImport]
    [Guid("8D3B0D41-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProbeRackCollectionClass : ProbeRackCollection, IProbeRackCollection, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator slot, and the custom marshaler turns the
        /// IEnumVARIANT the object returns into an IEnumerator so foreach works.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Takes the rack as a COM interface pointer.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);

        /// <summary>
        /// The item to delete is passed as a VARIANT, so any value that converts to a VARIANT can
        /// be handed over as the selector.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete([In][MarshalAs(UnmanagedType.Struct)] object Sensor);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteAll();

        /// <summary>
        /// Maps a tool sub-assembly to a rack port and returns the COM port interface wrapped for
        /// managed use.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProbeRackPort PortForSubAssembly([In][MarshalAs(UnmanagedType.Interface)] ProbeToolSubAssembly sub);
    }
}
