/*
 * Declares COM class wrappers and enums for a probe database library. Each class is marked
 * ComImport, and each of its methods is flagged InternalCall with MethodCodeType.Runtime. Creating
 * one with new therefore activates the COM object registered under its Guid, and the runtime
 * forwards every call to that object. The collection classes expose COM enumeration, so foreach
 * works over them, and two of them also raise _ICollectionEvents events. All classes except
 * RackCalibratorClass implement the ATLPARENTCHILDLib connector interfaces, sharing the same
 * _get_Parent, _put_Parent and _GetParentConnector trio that links items into a parent-child tree.
 * The enums carry integer values, so member order and explicit values must not change.
 */
namespace PROBEDATABASELib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections;

    /// <summary>
    /// Collection of ProbeTool objects. DispId(-4) with EnumeratorToEnumVariantMarshaler turns the
    /// COM enumerator into an IEnumerator, which is what lets foreach run over the collection.
    /// ComSourceInterfaces names _ICollectionEvents as the outgoing interface; its string ends in
    /// two null characters because the attribute takes a null-separated list.
    /// ClassInterfaceType.None means callers work through the listed interfaces rather than a
    /// generated class interface.
    /// </summary>
    [Guid("8D3B0D30-5988-11D4-97A8-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport, ComSourceInterfaces("PROBEDATABASELib._ICollectionEvents\0\0")]
    public class ProbeToolCollectionClass : IProbeToolCollection, ProbeToolCollection, _ICollectionEvents_Event, ATLPARENTCHILDLib._IConnectorChild, System.Collections.IEnumerable,  _ICollection, ATLPARENTCHILDLib._IConnectorParent
    {
        // Interface: PROBEDATABASELib.IProbeToolCollection
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// None of these methods uses PreserveSig, so a failing HRESULT from the COM object reaches
        /// the caller as an exception instead of a return code.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ProbeTool Sensor);
        /// <summary>
        /// The argument is marshalled as a VARIANT (UnmanagedType.Struct), so a caller may pass any
        /// value a VARIANT can carry; the COM object decides which kinds it accepts.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object Sensor);
        /// <summary>
        /// DispIds 0x60020003 to 0x60020005 identify Add, Delete and DeleteAll for late-bound
        /// callers, so each must stay distinct.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteAll();
        /// <summary>
        /// The result arrives through the out parameter as a BSTR converted to a .NET string, not
        /// as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNextUserName([MarshalAs(UnmanagedType.BStr)] out string retVal);
        /// <summary>
        /// Reads the parent link that _put_Parent writes, handed back as a ParentAgg interface
        /// pointer through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        /// <summary>
        /// Returns the parent's connector through an out parameter, separately from the ParentAgg
        /// returned by _get_Parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }

    /// <summary>
    /// Single connection item with no events. Besides its own interface, it exposes the
    /// database-item members, which are implemented explicitly and so are reachable only through an
    /// IProbeDatabaseItem reference.
    /// </summary>
    [Guid("8D3B0D3A-5988-11D4-97A8-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ProbeToolConnectionClass : IProbeToolConnection, ProbeToolConnection, IProbeDatabaseItem, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent
    {
        // Interface: PROBEDATABASELib.IProbeToolConnection
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// Takes no argument and acts on this item itself, unlike the collection Delete methods,
        /// which take the item to remove as a VARIANT.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        /// <summary>
        /// Explicit implementation: code must cast first, as in
        /// ((IProbeDatabaseItem)connection).ID; the member is not visible on a
        /// ProbeToolConnectionClass variable.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The only string property here with a setter; the new value is marshalled in as a BSTR.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.UserName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string PROBEDATABASELib.IProbeDatabaseItem.FullName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string PROBEDATABASELib.IProbeDatabaseItem.IdentityCard { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Marked restricted and hidden in the type library, so type browsers and macro languages
        /// do not show it, though .NET code can still reach it after a cast.
        /// </summary>
        extern Guid PROBEDATABASELib.IProbeDatabaseItem._ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)][param: In] set; }
        extern int PROBEDATABASELib.IProbeDatabaseItem.ThreadID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// This slot is separate from the public FillIdentityCard declared with DispId 0x60020008.
        /// Which one a call reaches depends on whether the reference is typed as IProbeDatabaseItem
        /// or as the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib.IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        extern PDBOBJECTTYPE PROBEDATABASELib.IProbeDatabaseItem.InterfaceType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Returns a Carriage interface pointer; like every getter here, it is resolved by the COM
        /// object on each access.
        /// </summary>
        extern Carriage PROBEDATABASELib.IProbeDatabaseItem.Carriage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }

    /// <summary>
    /// Connection collection. It has no Add and no ComSourceInterfaces, so it raises no collection
    /// events; items leave it only through Delete or DeleteAll.
    /// </summary>
    [Guid("8D3B0D3B-5988-11D4-97A8-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ProbeToolConnectionsClass : IProbeToolConnections, ProbeToolConnections, _ICollection, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent, System.Collections.IEnumerable
    {
        // Interface: PROBEDATABASELib.IProbeToolConnections
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Same VARIANT marshalling as the ProbeTool collection Delete.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object connection);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteAll();
        /// <summary>
        /// GetNextUserName appears on every collection class with the same out-parameter BSTR
        /// shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNextUserName([MarshalAs(UnmanagedType.BStr)] out string retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }

    /// <summary>
    /// Sub-assembly item with the same explicit IProbeDatabaseItem members as
    /// ProbeToolConnectionClass, but without the parameterless Delete.
    /// </summary>
    [Guid("9F9D2A4A-E7AE-464C-9198-FA2255D94539"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ProbeToolSubAssemblyClass : IProbeToolSubAssembly, ProbeToolSubAssembly, IProbeDatabaseItem, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent
    {
        // Interface: PROBEDATABASELib.IProbeToolSubAssembly
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// Explicit as in ProbeToolConnectionClass, so a cast to IProbeDatabaseItem is needed to
        /// read it.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string PROBEDATABASELib.IProbeDatabaseItem.UserName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string PROBEDATABASELib.IProbeDatabaseItem.FullName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string PROBEDATABASELib.IProbeDatabaseItem.IdentityCard { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Restricted and hidden like the connection's _ID: a Guid rather than the string returned
        /// by ID.
        /// </summary>
        extern Guid PROBEDATABASELib.IProbeDatabaseItem._ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)][param: In] set; }
        extern int PROBEDATABASELib.IProbeDatabaseItem.ThreadID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Separate from the public FillIdentityCard; both take an MSXML2 DOM node.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib.IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        extern PDBOBJECTTYPE PROBEDATABASELib.IProbeDatabaseItem.InterfaceType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Carriage PROBEDATABASELib.IProbeDatabaseItem.Carriage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }

    /// <summary>
    /// Sub-assembly collection that raises _ICollectionEvents events like the ProbeTool collection,
    /// and also offers AddClone alongside Add.
    /// </summary>
    [Guid("48E379C5-01F9-4E54-AE27-02934C8DD8A2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport, ComSourceInterfaces("PROBEDATABASELib._ICollectionEvents\0\0")]
    public class ProbeToolSubAssemblyCollectionClass : IProbeToolSubAssemblyCollection, ProbeToolSubAssemblyCollection, _ICollectionEvents_Event, _ICollection, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent, System.Collections.IEnumerable
    {
        // Interface: PROBEDATABASELib.IProbeToolSubAssemblyCollection
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The argument crosses as an interface pointer, so Add receives the same COM object the
        /// caller holds.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ProbeToolSubAssembly sub_assem);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object sub_assem);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteAll();
        /// <summary>
        /// Has its own DispId, 0x60020006, following DeleteAll, and takes the same
        /// ProbeToolSubAssembly type as Add.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddClone([In, MarshalAs(UnmanagedType.Interface)] ProbeToolSubAssembly sub_assembly);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNextUserName([MarshalAs(UnmanagedType.BStr)] out string retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }

    /// <summary>
    /// Implicit values run from 0 in declaration order: rs_NOT_RECONCILATED = 0, rs_EXACT_MATCH =
    /// 1, rs_RECONCILATED_PER_NAME = 2, rs_RECONCILIATION_FAILED = 3. An unset field therefore
    /// reads rs_NOT_RECONCILATED.
    /// </summary>
    public enum RECONCILIATION_STATUS
    {
        rs_NOT_RECONCILATED,
        rs_EXACT_MATCH,
        rs_RECONCILATED_PER_NAME,
        rs_RECONCILATION_FAILED
    }

    /// <summary>
    /// Rack calibrator with just two methods and none of the parent-child connector interfaces.
    /// </summary>
    [Guid("58AFAF04-B4D4-4557-AA7A-FCF487DD44FC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RackCalibratorClass : IRackCalibrator, RackCalibrator
    {
        // Interface: PROBEDATABASELib.IRackCalibrator
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConfigureRack([In, MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);
        /// <summary>
        /// The method and its parameter share the name Protocol, which C# allows; the argument is
        /// passed as an interface pointer.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Protocol([In, MarshalAs(UnmanagedType.Interface)] CMMProtocolLib.CMMProtocol_dummy Protocol);
    }

    /// <summary>
    /// WARNING = 0 through BAD_POINT = 4. CLEARED is 3, so ordering comparisons such as severity
    /// &gt;= SEVERE also match CLEARED and BAD_POINT.
    /// </summary>
    public enum SEVERITY
    {
        WARNING,
        SEVERE,
        FATAL,
        CLEARED,
        BAD_POINT
    }

    /// <summary>
    /// TOOLCHANGER_UNINITIALIZED = 0 is the default, up to TOOLCHANGER_ERROR = 3.
    /// </summary>
    public enum TOOLCHANGERSTATUS
    {
        TOOLCHANGER_UNINITIALIZED,
        TOOLCHANGER_WAITING_FOR_COMMAND,
        TOOLCHANGER_BUSY,
        TOOLCHANGER_ERROR
    }

    /// <summary>
    /// TOOLCHANGER_FAKE = 0, so a field left unset reads as the fake type, not TOOLCHANGER_CNC = 1.
    /// </summary>
    public enum TOOLCHANGER_TYPE
    {
        TOOLCHANGER_FAKE,
        TOOLCHANGER_CNC
    }

    /// <summary>
    /// The only member is 1. The default value 0 matches no named member, so an unset field never
    /// equals DEVICE_REPOSITION.
    /// </summary>
    public enum UNCOMPENSATE_TYPE
    {
        DEVICE_REPOSITION = 1
    }

    /// <summary>
    /// VIRTUAL_OK = 0 through STOP_PROGRAM = 7. The first four are dialog-style answers, and
    /// RUN_PROGRAM = 4 starts the program-control group.
    /// </summary>
    public enum VirtualCommand
    {
        VIRTUAL_OK,
        VIRTUAL_CANCEL,
        VIRTUAL_CANCEL_ALL,
        CANCEL_POINT,
        RUN_PROGRAM,
        STEP_PROGRAM,
        PAUSE_PROGRAM,
        STOP_PROGRAM
    }

    /// <summary>
    /// asr_DENIED = 0, asr_NOT_FOUND = 1, asr_OK = 2. Success is the highest value, not zero, so a
    /// test against 0 detects denial rather than success.
    /// </summary>
    public enum _ACTIVATE_SENSOR_RETVAL
    {
        asr_DENIED,
        asr_NOT_FOUND,
        asr_OK
    }

    /// <summary>
    /// Values are explicit and sparse: -1, 1, 2, 11, 20, 21. Zero is unnamed, so default(_CMMTYPE)
    /// is not CMM_UNDEFINED, and casting an arbitrary int can produce an unnamed value that
    /// Enum.IsDefined would reject.
    /// </summary>
    public enum _CMMTYPE
    {
        CMM_UNDEFINED = -1,
        CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
        CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
        ARTICULATED_ARM = 11,
        THEODOLITE = 20,
        /// <summary>
        /// 0x15 is 21, one past THEODOLITE = 20.
        /// </summary>
        CNC_THEODOLITE = 0x15
    }

    /// <summary>
    /// BUSY = 0 is the default here. The order differs from TOOLCHANGERSTATUS, so a cast between
    /// them mislabels states: TOOLCHANGER_BUSY = 2 cast to _CNCSTATUS gives WAITING_FOR_COMMAND.
    /// </summary>
    public enum _CNCSTATUS
    {
        BUSY,
        UNINITIALIZED,
        WAITING_FOR_COMMAND,
        EMERGENCY_STOP_ON,
        ERROR_STATUS
    }

    /// <summary>
    /// Dispatchable, non-extensible interface derived from IProbeDatabaseItem. Because it is
    /// non-extensible, late-bound callers cannot add members at run time.
    /// </summary>
    [Guid("8D3B0D27-5988-11D4-97A8-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface _ICalProbeDatabaseItem : IProbeDatabaseItem
    {
        /// <summary>
        /// Redeclares FillIdentityCard with the same signature, so for calls through an
        /// _ICalProbeDatabaseItem reference this member hides the inherited one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
    }
}
