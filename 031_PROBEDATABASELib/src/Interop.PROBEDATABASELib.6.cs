#pragma warning disable 1591

namespace PROBEDATABASELib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Returned by the ProbeHeadType property and passed to SetProbeHeadType. There is no zero
    /// member, so default(PROBEHEAD_TYPE) and a zero-initialized field hold 0, which matches no
    /// named value and is not PROBEHEAD_UNDEFINED either.
    /// </summary>
    public enum PROBEHEAD_TYPE
    {
        
        /// <summary>
        /// The only negative member. Code checking for an unset head must compare against -1 and
        /// treat 0 as a separate case.
        /// </summary>
        PROBEHEAD_UNDEFINED = -1,
        
        PROBEHEAD_FIXED = 1,
        
        PROBEHEAD_ADJUSTABLE = 2,
        
        PROBEHEAD_INDEXABLE_MANUAL = 3,
        
        PROBEHEAD_INDEXABLE_CNC = 4,
        
        PROBEHEAD_INDEXABLE_CONTINIOUS_5AXIS_MANUAL = 5,
        
        PROBEHEAD_INDEXABLE_CONTINIOUS_5AXIS_CNC = 6,
        
        /// <summary>
        /// Values 7 to 9 are unused, so a range test such as value &lt;= 6 excludes this member. A
        /// switch must list 10 explicitly.
        /// </summary>
        PROBEHEAD_ARTICULATEDARM = 10,
    }
    
    /// <summary>
    /// Zero means on here, so default(PROBECOMPENSATION_TYPE) is PROBECOMP_ON. A bool cast to int
    /// maps the other way: (PROBECOMPENSATION_TYPE)1 is PROBECOMP_OFF.
    /// </summary>
    public enum PROBECOMPENSATION_TYPE
    {
        
        PROBECOMP_ON = 0,
        
        PROBECOMP_OFF = 1,
    }
    
    /// <summary>
    /// psct_FLAT is 0, so an uninitialized value reads as flat.
    /// </summary>
    public enum PROBESENSORCYLINDER_TYPE
    {
        
        psct_FLAT = 0,
        
        psct_HALFSPHERE = 1,
    }
    
    /// <summary>
    /// PLAY_SOUND_SYNCHRONOUS is 0 and is therefore the default value of this type.
    /// </summary>
    public enum PLAY_SOUND_TYPE
    {
        
        PLAY_SOUND_SYNCHRONOUS = 0,
        
        PLAY_SOUND_SYNCHRONOUS_WITH_PREVIOUS = 1,
        
        PLAY_SOUND_ASYNCHRONOUS = 2,
    }
    
    /// <summary>
    /// Main kinds are multiples of 256, from 256 to 3072. Subkinds add 1 or 2 in the low byte, as
    /// 769 and 770 add to pty_ProbeHead's 768. The InterfaceType properties below return this type.
    /// </summary>
    public enum PDBOBJECTTYPE
    {
        
        pty_ProbeDatabase = 256,
        
        pty_Carriage = 512,
        
        pty_ProbeHead = 768,
        
        pty_ManualProbeHead = 769,
        
        pty_IndexableProbeHead = 770,
        
        pty_ProbeTool = 1024,
        
        pty_ProbeSensor = 1280,
        
        pty_ProbeSensorSphere = 1281,
        
        pty_ProbeSensorCylinder = 1282,
        
        pty_ToolChanger = 1536,
        
        pty_ManualToolChanger = 1537,
        
        pty_ProbeRack = 1792,
        
        pty_ProbeRackPort = 2048,
        
        pty_ProbeToolConnection = 2304,
        
        pty_ProbeTip = 2560,
        
        pty_DatumSphere = 2816,
        
        pty_ProbeToolSubAssembly = 3072,
        
        /// <summary>
        /// -256 is 0xFFFFFF00, so ANDing a value with it clears the low byte. For example, 1282
        /// &amp; -256 = 1280, which turns pty_ProbeSensorCylinder into pty_ProbeSensor, and 512
        /// &amp; -256 leaves pty_Carriage unchanged. Mask InterfaceType before comparing it to a
        /// main kind, because a plain equality test of 769 against 768 fails.
        /// </summary>
        pty_ProbeMainTypeMask = -256,
    }
    
    /// <summary>
    /// Members 0 to 7 are contiguous. Because default is 0 (pcct_ProbeHead), an uninitialized value
    /// reads as a valid component rather than pcc_InvalidComponent (-1).
    /// </summary>
    public enum PROBECOMPONENT_TYPE
    {
        
        pcc_InvalidComponent = -1,
        
        pcct_ProbeHead = 0,
        
        pcct_Probe = 1,
        
        pcct_ProbeBody = 2,
        
        pcct_Module = 3,
        
        pcct_Extension = 4,
        
        pcct_Connector = 5,
        
        pcct_Stylus = 6,
        
        pcct_StylusTip = 7,
    }
    
    /// <summary>
    /// Wraps a creatable COM class and implements both IPDBToolCollisionVolume and the coclass
    /// interface PDBToolCollisionVolume. Both members carry DispIds, so late-bound callers reach
    /// them by those ids.
    /// </summary>
    [ComImport()]
    [Guid("BEA0AF50-BF2B-479D-8B1D-309AC59AF6BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PDBToolCollisionVolumeClass : IPDBToolCollisionVolume, PDBToolCollisionVolume
    {
        
        /// <summary>
        /// Has no managed body, because the runtime dispatches the call to the COM object. No
        /// PreserveSig is applied, so a failing HRESULT surfaces as an exception rather than a
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Takes twelve doubles in four groups of three, prefixed c, i, j and k, each group in x,
        /// y, z order. COM arguments are positional, so the call must keep this exact order. The
        /// int result comes straight back from the COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        public virtual extern int AddBox(
                    [In] double cx, 
                    [In] double cy, 
                    [In] double cz, 
                    [In] double ix, 
                    [In] double iy, 
                    [In] double iz, 
                    [In] double jx, 
                    [In] double jy, 
                    [In] double jz, 
                    [In] double kx, 
                    [In] double ky, 
                    [In] double kz);
    }
    
    /// <summary>
    /// Exposes events through _IIndexableProbeHeadEvents_Event. ComSourceInterfaces names the
    /// source interface in its double-null-terminated list form, and subscribing with += sets up
    /// the COM connection point. Many members are declared once per interface (IProbeHead,
    /// IProbeDatabaseItem, _ICalProbeDatabaseItem), because each interface has its own slots, and a
    /// call resolves to the slot of the interface used to make it.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("PROBEDATABASELib._IIndexableProbeHeadEvents\0\0")]
    [Guid("8D3B0D37-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ManualProbeHeadClass : IManualProbeHead, ManualProbeHead, _IIndexableProbeHeadEvents_Event, IProbeHead, IProbeDatabaseItem, _ICalProbeDatabaseItem, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent
    {
        
        /// <summary>
        /// Public entry, which takes an MSXML2 DOM node as a COM interface. FRestricted keeps it
        /// from macro and scripting hosts. Separate explicit implementations for each interface
        /// follow further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// Shares DispId 1610874884 with get_ActiveTip, so the two are the put and get halves of
        /// one COM property. C# exposes them as methods because the setter takes a VARIANT, meaning
        /// any value the marshaler can convert, while the getter returns a probeTip interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874884)]
        public virtual extern void set_ActiveTip([In()] [MarshalAs(UnmanagedType.Struct)] object retVal);
        /// <summary>
        /// Returns the COM interface wrapped in a runtime callable wrapper, or null if the COM side
        /// returns a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874884)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern probeTip get_ActiveTip();
        
        /// <summary>
        /// Hidden and restricted, so object browsers and late-bound hosts do not list it. It sits
        /// beside the ProbeTool property setter and takes the same ProbeTool interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874888)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        public virtual extern void _internal_PutProbeTool([In()] [MarshalAs(UnmanagedType.Interface)] ProbeTool ProbeTool);
        
        /// <summary>
        /// Its parameter is a VARIANT, like set_ActiveTip, so it accepts any convertible value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874889)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        public virtual extern void _internal_PutActiveTip([In()] [MarshalAs(UnmanagedType.Struct)] object probeTip);
        
        /// <summary>
        /// The enum crosses as its underlying int. A cast such as (PROBEHEAD_TYPE)7 reaches the COM
        /// side unchanged even though no member has that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874895)]
        public virtual extern void SetProbeHeadType([In()] PROBEHEAD_TYPE a_type);
        
        /// <summary>
        /// Takes two IUnitVector3D interfaces from pwiCOMGeometry and passes them positionally,
        /// axis_a first. Swapping the arguments swaps which vector the COM side receives as which
        /// axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874896)]
        public virtual extern void BuildPositionDatum(
                    [In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IUnitVector3D axis_a, 
                    [In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IUnitVector3D axis_b);
        /// <summary>
        /// Explicit IProbeHead member, reachable only through an IProbeHead reference. It is
        /// read-only, and the returned BSTR is converted to a managed string by the marshaler.
        /// </summary>
        extern string PROBEDATABASELib.IProbeHead.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Readable and writable. The setter marshals the managed string as a BSTR.
        /// </summary>
        extern string PROBEDATABASELib.IProbeHead.UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only through IProbeHead.
        /// </summary>
        extern string PROBEDATABASELib.IProbeHead.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only string, separate from FillIdentityCard, which takes an XML node instead of
        /// returning text.
        /// </summary>
        extern string PROBEDATABASELib.IProbeHead.IdentityCard
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Hidden and restricted. It passes a System.Guid as a 16-byte GUID structure in both
        /// directions.
        /// </summary>
        extern System.Guid PROBEDATABASELib.IProbeHead._ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            [param: In()]
            set;
        }
        /// <summary>
        /// Read-only int with no marshaling attribute, because ints cross COM unchanged.
        /// </summary>
        extern int PROBEDATABASELib.IProbeHead.ThreadID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Used when FillIdentityCard is called through an IProbeHead reference rather than through
        /// the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib.IProbeHead.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// Mask the returned value with pty_ProbeMainTypeMask before comparing it to a main kind,
        /// since subkinds such as pty_ManualProbeHead carry a nonzero low byte.
        /// </summary>
        extern PDBOBJECTTYPE PROBEDATABASELib.IProbeHead.InterfaceType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returns a Carriage COM interface.
        /// </summary>
        extern Carriage PROBEDATABASELib.IProbeHead.Carriage
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns a Calibration COM interface.
        /// </summary>
        extern Calibration PROBEDATABASELib.IProbeHead.Calibration
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Has a getter only. Changes go through SetProbeHeadType instead.
        /// </summary>
        extern PROBEHEAD_TYPE PROBEDATABASELib.IProbeHead.ProbeHeadType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returns a Position COM interface.
        /// </summary>
        extern Position PROBEDATABASELib.IProbeHead.Position
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Readable and writable as a COM interface pointer, alongside the hidden
        /// _internal_PutProbeTool.
        /// </summary>
        extern ProbeTool PROBEDATABASELib.IProbeHead.ProbeTool
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Double property with get and set. Doubles cross COM without conversion.
        /// </summary>
        extern double PROBEDATABASELib.IProbeHead.ReferenceProbeLength
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        /// <summary>
        /// The IProbeHead slot of the hidden tool setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib.IProbeHead._internal_PutProbeTool([In()] [MarshalAs(UnmanagedType.Interface)] ProbeTool ProbeTool);
        /// <summary>
        /// The IProbeHead slot of the hidden active-tip setter, which takes a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib.IProbeHead._internal_PutActiveTip([In()] [MarshalAs(UnmanagedType.Struct)] object probeTip);
        /// <summary>
        /// Returns an IPoint3D from pwiCOMGeometry.
        /// </summary>
        extern pwiCOMGeometry.IPoint3D PROBEDATABASELib.IProbeHead.ProbeToolMountingPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Also returns an IPoint3D, from its own separate COM getter.
        /// </summary>
        extern pwiCOMGeometry.IPoint3D PROBEDATABASELib.IProbeHead.QuillMountingPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns an ITransform2 from pwiCOMGeometry.
        /// </summary>
        extern pwiCOMGeometry.ITransform2 PROBEDATABASELib.IProbeHead.ProbeMountingPointDatum
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// String property with get and set, both marshaled as BSTR.
        /// </summary>
        extern string PROBEDATABASELib.IProbeHead.Mounting
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The IProbeHead slot for SetProbeHeadType. Its enum argument crosses as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void PROBEDATABASELib.IProbeHead.SetProbeHeadType([In()] PROBEHEAD_TYPE a_type);
        /// <summary>
        /// The IProbeHead slot for BuildPositionDatum, with the same positional order of axis_a
        /// then axis_b.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void PROBEDATABASELib.IProbeHead.BuildPositionDatum([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IUnitVector3D axis_a, [In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IUnitVector3D axis_b);
        /// <summary>
        /// The IProbeDatabaseItem members repeat names already declared for IProbeHead. Each needs
        /// its own declaration because a cast to IProbeDatabaseItem binds to that interface's
        /// slots.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// BSTR string with get and set through IProbeDatabaseItem.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only through IProbeDatabaseItem.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only BSTR through IProbeDatabaseItem.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.IdentityCard
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Hidden and restricted Guid property, readable and writable through IProbeDatabaseItem.
        /// </summary>
        extern System.Guid PROBEDATABASELib.IProbeDatabaseItem._ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            [param: In()]
            set;
        }
        /// <summary>
        /// Read-only int through IProbeDatabaseItem.
        /// </summary>
        extern int PROBEDATABASELib.IProbeDatabaseItem.ThreadID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// The IProbeDatabaseItem slot of FillIdentityCard.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib.IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// Same PDBOBJECTTYPE encoding, so apply the mask before comparing main kinds.
        /// </summary>
        extern PDBOBJECTTYPE PROBEDATABASELib.IProbeDatabaseItem.InterfaceType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returns a Carriage COM interface through IProbeDatabaseItem.
        /// </summary>
        extern Carriage PROBEDATABASELib.IProbeDatabaseItem.Carriage
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The only member declared for _ICalProbeDatabaseItem in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib._ICalProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// Returns the parent through an out parameter rather than a return value. The caller
        /// receives a ParentAgg interface wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        /// <summary>
        /// Passes the parent aggregate as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In()] [MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        /// <summary>
        /// Returns the parent connector through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }
    
    /// <summary>
    /// Wraps a creatable COM class whose events are exposed through _IToolChangerEvents_Event. It
    /// lists IToolChanger, IProbeDatabaseItem, _ICalProbeDatabaseItem and the connector interfaces,
    /// but not IProbeHead, so casting an instance to IProbeHead fails.
    /// </summary>
    [ComImport()]
    [Guid("8D3B0D24-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("PROBEDATABASELib._IToolChangerEvents\0\0")]
    public class ManualToolChangerClass : IToolChanger, ManualToolChanger, _IToolChangerEvents_Event, IProbeDatabaseItem, _ICalProbeDatabaseItem, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent
    {
        
        /// <summary>
        /// Public FillIdentityCard, restricted from macro and scripting hosts. It uses the same
        /// DispId as the probe head's version because DispIds are scoped per interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// The tool argument is a VARIANT, so any convertible value can be passed. The int result
        /// is the COM method's return value, and a failing HRESULT is thrown as an exception
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874884)]
        public virtual extern int ChangeTool([In()] [MarshalAs(UnmanagedType.Struct)] object tool);
        /// <summary>
        /// Explicit IProbeDatabaseItem members, reachable only through an IProbeDatabaseItem
        /// reference.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// BSTR string with get and set.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only BSTR.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only BSTR, separate from FillIdentityCard.
        /// </summary>
        extern string PROBEDATABASELib.IProbeDatabaseItem.IdentityCard
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Hidden and restricted Guid, passed by value as a GUID structure.
        /// </summary>
        extern System.Guid PROBEDATABASELib.IProbeDatabaseItem._ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            [param: In()]
            set;
        }
        /// <summary>
        /// Read-only int.
        /// </summary>
        extern int PROBEDATABASELib.IProbeDatabaseItem.ThreadID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// The IProbeDatabaseItem slot of FillIdentityCard.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib.IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// Mask with pty_ProbeMainTypeMask before comparing main kinds, because
        /// pty_ManualToolChanger is 1537 while the main kind is 1536.
        /// </summary>
        extern PDBOBJECTTYPE PROBEDATABASELib.IProbeDatabaseItem.InterfaceType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returns a Carriage COM interface.
        /// </summary>
        extern Carriage PROBEDATABASELib.IProbeDatabaseItem.Carriage
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The _ICalProbeDatabaseItem slot, declared apart from the other two FillIdentityCard
        /// entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void PROBEDATABASELib._ICalProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// Out parameter receiving the parent aggregate interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        /// <summary>
        /// Hands the parent aggregate to the COM object as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In()] [MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        /// <summary>
        /// Out parameter receiving the parent connector interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }
}
#pragma warning restore 1591
