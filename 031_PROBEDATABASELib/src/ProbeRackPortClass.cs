/*
 * Lets managed code create and use a probe rack port COM object, where each member is an extern
 * call that the runtime forwards to that object. The port plays several roles. It is a database
 * item with an identifier, a user name, a full name, an identity card, a GUID, the owning thread,
 * its type and its carriage. It is also a calibration item, and both a child and a parent in the
 * connector scheme. Explicitly implemented members such as IProbeDatabaseItem.ID are reached only
 * through a cast to their interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PROBEDATABASELib
{
    /// <summary>
    /// The Guid selects the COM class to activate, and with ClassInterfaceType.None callers go
    /// through the listed interfaces rather than a class interface.
    /// </summary>
    [ComImport]
    [Guid("8D3B0D45-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProbeRackPortClass : ProbeRackPort, IProbeRackPort, IProbeDatabaseItem, _ICalProbeDatabaseItem, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent
    {
        // Extracts the identity card of the item.
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// There is no setter, so the identifier can only be read, arriving as a BSTR converted to
        /// a managed string.
        /// </summary>
        extern string IProbeDatabaseItem.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Readable and writable, and the value crosses to the COM object as a BSTR in both
        /// directions.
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
        /// The GUID identity is restricted and hidden, so scripting clients and type-library
        /// browsers do not list it, but .NET callers can still read and set it after casting.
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

        /// <summary>
        /// This is an integer thread identifier read straight from the COM object with no string
        /// conversion.
        /// </summary>
        extern int IProbeDatabaseItem.ThreadID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        // Extracts the identity card of the item.
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// This reports which kind of database object the port is, as a PDBOBJECTTYPE value.
        /// </summary>
        extern PDBOBJECTTYPE IProbeDatabaseItem.InterfaceType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The carriage is returned as an interface pointer wrapped in a managed object.
        /// </summary>
        extern Carriage IProbeDatabaseItem.Carriage
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The calibration interface declares its own FillIdentityCard, so a cast to
        /// _ICalProbeDatabaseItem reaches this entry and not the database-item one.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void _ICalProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// The parent aggregate is delivered through an out parameter, and a failing COM result is
        /// raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);

        /// <summary>
        /// The parent is marshaled only into the call, as the In attribute specifies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In][MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);

        /// <summary>
        /// The parent connector is retrieved through an out parameter, in the same way as the
        /// parent itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }
}
