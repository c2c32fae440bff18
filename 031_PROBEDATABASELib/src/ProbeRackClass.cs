/*
 * Lets managed code create and drive a probe rack COM object: constructing the class activates the
 * COM class with the Guid below, and every member is an extern call that the runtime forwards to
 * that object, so no logic runs in C#. The rack answers to several roles at once. It is a database
 * item, exposing identity, names, a GUID, the owning thread, its type and its carriage. It is also
 * a calibration item, and both a child and a parent in a parent-child connector scheme. Members
 * written as IProbeDatabaseItem.X or _ICalProbeDatabaseItem.X are explicit implementations,
 * reachable only after casting the instance to that interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PROBEDATABASELib
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is exposed, so callers reach the object
    /// only through the interfaces listed, and FCanCreate marks the COM class as one that can be
    /// created directly.
    /// </summary>
    [ComImport]
    [Guid("8D3B0D43-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProbeRackClass : ProbeRack, IProbeRack, IProbeDatabaseItem, _ICalProbeDatabaseItem, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent
    {
        // Extracts the identity card of the item.
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// Read-only because no setter is declared; the BSTR handed back by the COM object is
        /// converted into a managed string.
        /// </summary>
        extern string IProbeDatabaseItem.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// UserName is the only string property here with a setter, and the new value crosses to
        /// the COM object as a BSTR.
        /// </summary>
        extern string IProbeDatabaseItem.UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IProbeDatabaseItem.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IProbeDatabaseItem.IdentityCard
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The GUID form of the identity can be read and written, but the restricted and hidden
        /// flags keep it out of type-library browsers and scripting clients.
        /// </summary>
        extern Guid IProbeDatabaseItem._ID
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        extern int IProbeDatabaseItem.ThreadID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        // Extracts the identity card of the item.
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        extern PDBOBJECTTYPE IProbeDatabaseItem.InterfaceType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The carriage comes back as a COM interface pointer wrapped in a managed object.
        /// </summary>
        extern Carriage IProbeDatabaseItem.Carriage
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This has the same signature as the database-item version but belongs to a separate
        /// interface, so a cast to _ICalProbeDatabaseItem reaches its own entry.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void _ICalProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// The parent comes back through an out parameter rather than a return value, matching the
        /// COM method shape, and a failing COM result surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);

        /// <summary>
        /// The In attribute means the parent aggregate is marshaled only into the call and nothing
        /// is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In][MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);

        /// <summary>
        /// The parent connector is returned through an out parameter in the same way as
        /// _get_Parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }
}
