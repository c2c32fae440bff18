/*
 * Declares a creatable COM-imported collection class whose members are all extern and run in the
 * native object named by the Guid attribute. ComSourceInterfaces lists _ICollectionEvents as the
 * event source, which lets managed code subscribe through _ICollectionEvents_Event. The
 * IEnumerable implementation lets foreach walk the collection.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

using ATLPARENTCHILDLib;
using CMMPARAMETERLib;

namespace PROBEDATABASELib
{
    [ComImport, ComSourceInterfaces("PROBEDATABASELib._ICollectionEvents\0\0"), Guid("8D3B0D2D-5988-11D4-97A8-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProbeTipCollectionClass : IProbeTipCollection, 
											ProbeTipCollection, 
											_ICollectionEvents_Event, 
											IEnumerable,
											_ICollection, 
											_IConnectorChild, 
											_IConnectorParent
    {
        /// <summary>
        /// Delete receives its argument marshalled as a VARIANT, so it is typed object.
        /// </summary>
        [DispId(1610743811)]
        public virtual extern void Delete(
            [In][MarshalAs(UnmanagedType.Struct)] object Tip);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the native
        /// IEnumVARIANT as a managed IEnumerator, which is what foreach uses.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, 
             MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The name comes back as a BSTR through an out parameter rather than as a return value.
        /// </summary>
        public virtual extern void GetNextUserName(
            [MarshalAs(UnmanagedType.BStr)]
            out string retVal);
        public virtual extern void _get_Parent(
            [MarshalAs(UnmanagedType.Interface)]
            out ParentAgg retVal);
        public virtual extern void _put_Parent(
            [MarshalAs(UnmanagedType.Interface)][In]
            ParentAgg Parent);
        public virtual extern void _GetParentConnector(
            [MarshalAs(UnmanagedType.Interface)]
            out ParentConnector pVal);
    }
}
