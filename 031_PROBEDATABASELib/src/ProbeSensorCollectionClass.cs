/*
 * Wraps the COM collection of probe sensors, which can be created directly. Managed code can
 * enumerate it, add and delete sensors, and ask for a user name through GetNextUserName. The
 * collection also raises the events of _ICollectionEvents and takes part as both child and parent
 * in the connector scheme. Every member is an extern call forwarded by the runtime to the COM
 * object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PROBEDATABASELib
{
    /// <summary>
    /// ComSourceInterfaces names _ICollectionEvents as the event source. Through it the runtime
    /// exposes those events via _ICollectionEvents_Event and connects managed handlers to the COM
    /// connection point.
    /// </summary>
    [ComImport]
    [Guid("8D3B0D29-5988-11D4-97A8-0010B50AA7D5")]
    [ComSourceInterfaces("PROBEDATABASELib._ICollectionEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProbeSensorCollectionClass : ProbeSensorCollection, IProbeSensorCollection, _ICollectionEvents_Event, _ICollection, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent, IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the COM new-enumerator, and the custom marshaler adapts the returned
        /// IEnumVARIANT to IEnumerator for foreach.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Unlike the rack collections, this accepts the IProbeSensor interface rather than a
        /// concrete class.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IProbeSensor Sensor);

        /// <summary>
        /// The item to remove is passed as a VARIANT selector.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete([In][MarshalAs(UnmanagedType.Struct)] object Sensor);

        /// <summary>
        /// The user name comes back as a BSTR through an out parameter rather than as a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNextUserName([MarshalAs(UnmanagedType.BStr)] out string retVal);

        /// <summary>
        /// The parent is delivered through an out parameter, and a failing COM result becomes an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);

        /// <summary>
        /// The parent aggregate is marshaled into the call only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In][MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);

        /// <summary>
        /// The parent connector is returned through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }
}
