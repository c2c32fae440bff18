/*
 * Lets .NET code drive a COM probe database through two runtime-callable bindings.
 * IndexableProbeHeadClass is a creatable COM class for a probe head that can be set to a pair of
 * angles A and B. IpdcCalibrator is a dual interface whose calls calibrate heads, sensors, tips,
 * datum spheres and carriage assemblies. Every member of the class is extern and marked
 * InternalCall, so no managed body runs: the runtime marshals the arguments, calls into the COM
 * object, and converts the results back into .NET values. All state, such as the active tip, the
 * angles, the tool and the parent link, lives in the COM object rather than in managed fields, and
 * strings cross as BSTRs while objects cross as interface pointers or VARIANTs.
 */
namespace PROBEDATABASELib {
    
    
    /// <summary>
    /// ComImport makes `new IndexableProbeHeadClass()` create the COM object registered under the
    /// class GUID instead of a managed instance, and FCanCreate marks the coclass as creatable.
    /// ClassInterfaceType.None means no extra class interface is generated, so the object is used
    /// through the interfaces it lists. ComSourceInterfaces names the event source interface as a
    /// null-terminated list, so handlers attach through COM connection points. Explicit members
    /// below are reached only after casting to IProbeHead, IProbeDatabaseItem or
    /// _ICalProbeDatabaseItem, and the cast picks which COM interface pointer the call goes
    /// through.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("8D3B0D2B-5988-11D4-97A8-0010B50AA7D5")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("PROBEDATABASELib._IIndexableProbeHeadEvents\0\0")]
    public class IndexableProbeHeadClass : IIndexableProbeHead, IndexableProbeHead, _IIndexableProbeHeadEvents_Event, IProbeHead, IProbeDatabaseItem, _ICalProbeDatabaseItem, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent {
        
        /// <summary>
        /// The MSXML node crosses as a COM interface pointer, so the COM side works on the caller's
        /// own node object rather than a copy, and the caller keeps ownership of it. FRestricted
        /// hides the method from scripting clients that honour type library flags, but C# code can
        /// still call it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void FillIdentityCard([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// set_ActiveTip and get_ActiveTip share one DispId, so for IDispatch clients they are the
        /// put and get halves of a single ActiveTip property; here they appear as plain methods.
        /// The setter takes object marshaled as a VARIANT (UnmanagedType.Struct), so whatever the
        /// caller passes is wrapped in a variant and the COM side decides what it accepts. A
        /// failing HRESULT from that side is turned into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
        public virtual extern void set_ActiveTip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object retVal);
        
        /// <summary>
        /// Returns the active tip as a typed probeTip interface wrapped in a runtime-callable
        /// wrapper; a null COM pointer arrives as null, so callers should check before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern probeTip get_ActiveTip();
        
        /// <summary>
        /// FHidden and FRestricted keep this entry out of object browsers and scripting, not out of
        /// reach from C#. The ProbeTool property setter on IProbeHead is the visible route for a
        /// value of the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.InteropServices.DispIdAttribute(1610874888)]
        public virtual extern void _internal_PutProbeTool([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ProbeTool ProbeTool);
        
        /// <summary>
        /// Like set_ActiveTip, this takes its tip as a VARIANT, but it has a different DispId and
        /// the hidden, restricted flags, so it is a separate COM entry point rather than an alias
        /// of the property setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.InteropServices.DispIdAttribute(1610874889)]
        public virtual extern void _internal_PutActiveTip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object probeTip);
        
        /// <summary>
        /// PROBEHEAD_TYPE marshals as its underlying integer. IProbeHead.ProbeHeadType has only a
        /// getter, so changes to the type go through this method or its IProbeHead twin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874895)]
        public virtual extern void SetProbeHeadType([System.Runtime.InteropServices.InAttribute()] PROBEHEAD_TYPE a_type);
        
        /// <summary>
        /// Both unit vectors are passed as IUnitVector3D interface pointers, so the COM side reads
        /// the caller's own vector objects rather than copies. A null argument is sent as a null
        /// interface pointer, and the COM object decides how to handle it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874896)]
        public virtual extern void BuildPositionDatum([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.IUnitVector3D axis_a, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.IUnitVector3D axis_b);
        
        /// <summary>
        /// Reads both angles in one call through out parameters, each marshaled as a pointer to a
        /// double; PutAngles is the counterpart that writes the pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940419)]
        public virtual extern void GetAngles(out double pA, out double pB);
        
        /// <summary>
        /// A and B go across by value as plain doubles. No unit or range is checked on the managed
        /// side, so any check happens inside the COM object, and a rejection there surfaces as an
        /// exception from the failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940420)]
        public virtual extern void PutAngles([System.Runtime.InteropServices.InAttribute()] double A, [System.Runtime.InteropServices.InAttribute()] double B);
        
        /// <summary>
        /// The angles are passed in directly, and the result comes back as an ITransform2
        /// interface. bRelativeToCMM is a bool, which in COM interop crosses as a VARIANT_BOOL (-1
        /// for true, 0 for false).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940428)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern pwiCOMGeometry.ITransform2 GetLocalDatumAtProbeMountingPoint([System.Runtime.InteropServices.InAttribute()] double A, [System.Runtime.InteropServices.InAttribute()] double B, [System.Runtime.InteropServices.InAttribute()] bool bRelativeToCMM);
        
        /// <summary>
        /// Takes a direction as three components I, J, K and returns A and B through out doubles.
        /// Nothing on the managed side normalises the vector, so (0, 0, 1) and (0, 0, 2) are passed
        /// through unchanged, and whether they yield the same angles depends on the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940433)]
        public virtual extern void ComputeBestAngles([System.Runtime.InteropServices.InAttribute()] double I, [System.Runtime.InteropServices.InAttribute()] double J, [System.Runtime.InteropServices.InAttribute()] double K, out double A, out double B);
        
        /// <summary>
        /// Takes the same inputs as ComputeBestAngles, but A and B come back as VARIANTs that the
        /// marshaler turns into boxed objects. A C# caller has to check the boxed type before
        /// converting, for example with `A is double a`.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940434)]
        public virtual extern void ComputeBestAnglesV([System.Runtime.InteropServices.InAttribute()] double I, [System.Runtime.InteropServices.InAttribute()] double J, [System.Runtime.InteropServices.InAttribute()] double K, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object A, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object B);
        
        /// <summary>
        /// Data flows the opposite way from ComputeBestAngles: angles a_A and a_B go in, and a
        /// direction comes back as three out doubles a_I, a_J and a_K.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940435)]
        public virtual extern void ComputeBestDirection([System.Runtime.InteropServices.InAttribute()] double a_A, [System.Runtime.InteropServices.InAttribute()] double a_B, out double a_I, out double a_J, out double a_K);
        
        /// <summary>
        /// Works from a whole machine transform, passed as an ITransform interface pointer, instead
        /// of I, J, K components, and returns A and B through out doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940436)]
        public virtual extern void ComputeBestAngles2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform machine_transform, out double A, out double B);
        
        /// <summary>
        /// Takes the same machine transform as ComputeBestAngles2 but returns a BSTR, which the
        /// marshaler copies into a .NET string and frees; the content and layout of the text are
        /// set by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940437)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ComputeBestAngles2Test([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform machine_transform);
        
        /// <summary>
        /// ID and the members that follow are explicit implementations, so they exist only when the
        /// object is typed as IProbeHead. The same names under IProbeDatabaseItem further down are
        /// separate members that call through that interface's pointer. ID is read-only and its
        /// BSTR is copied into a managed string.
        /// </summary>
        extern string IProbeHead.ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// UserName is read-write; the setter sends the managed string as a newly allocated BSTR,
        /// and a null string goes across as a null BSTR.
        /// </summary>
        extern string IProbeHead.UserName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// FullName has only a getter, so it cannot be assigned through this interface.
        /// </summary>
        extern string IProbeHead.FullName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// IdentityCard returns text, while FillIdentityCard works on a caller-supplied DOM node;
        /// both are produced on the COM side.
        /// </summary>
        extern string IProbeHead.IdentityCard {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// _ID crosses by value as a 16-byte GUID structure. Both accessors carry the hidden and
        /// restricted flags, yet C# callers can still read and set it once the object is cast to
        /// IProbeHead.
        /// </summary>
        extern System.Guid IProbeHead._ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ThreadID returns a 32-bit int and has no setter.
        /// </summary>
        extern int IProbeHead.ThreadID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Another route to FillIdentityCard, this time through the IProbeHead pointer; it carries
        /// the same restricted flag as the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        extern void IProbeHead.FillIdentityCard([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// InterfaceType returns a PDBOBJECTTYPE value, which callers holding only IProbeHead can
        /// compare against that enum's members.
        /// </summary>
        extern PDBOBJECTTYPE IProbeHead.InterfaceType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Carriage, Calibration and Position come back as interface pointers wrapped for .NET;
        /// each is read-only here and arrives as null if the COM side returns no object.
        /// </summary>
        extern Carriage IProbeHead.Carriage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern Calibration IProbeHead.Calibration {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is the read side of the head type; writes go through SetProbeHeadType.
        /// </summary>
        extern PROBEHEAD_TYPE IProbeHead.ProbeHeadType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern Position IProbeHead.Position {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ProbeTool is read-write through IProbeHead. The setter hands over an interface pointer,
        /// not a copy of the tool object.
        /// </summary>
        extern ProbeTool IProbeHead.ProbeTool {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// ReferenceProbeLength is a plain double in both directions, and no range is checked in
        /// .NET.
        /// </summary>
        extern double IProbeHead.ReferenceProbeLength {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// These are explicit IProbeHead copies of the hidden _internal_ calls; they require a cast
        /// to IProbeHead, whereas the public methods of the same name can be called on the class
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        extern void IProbeHead._internal_PutProbeTool([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ProbeTool ProbeTool);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        extern void IProbeHead._internal_PutActiveTip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object probeTip);
        
        /// <summary>
        /// ProbeToolMountingPoint and QuillMountingPoint return IPoint3D interfaces and have no
        /// setters.
        /// </summary>
        extern pwiCOMGeometry.IPoint3D IProbeHead.ProbeToolMountingPoint {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern pwiCOMGeometry.IPoint3D IProbeHead.QuillMountingPoint {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ProbeMountingPointDatum returns ITransform2, the same type that
        /// GetLocalDatumAtProbeMountingPoint produces for explicit angles.
        /// </summary>
        extern pwiCOMGeometry.ITransform2 IProbeHead.ProbeMountingPointDatum {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Mounting is a read-write BSTR string; a null value crosses as a null BSTR.
        /// </summary>
        extern string IProbeHead.Mounting {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is the IProbeHead form of SetProbeHeadType, with the same parameter and marshaling
        /// as the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IProbeHead.SetProbeHeadType([System.Runtime.InteropServices.InAttribute()] PROBEHEAD_TYPE a_type);
        
        /// <summary>
        /// This is the IProbeHead form of BuildPositionDatum; both axes again cross as interface
        /// pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IProbeHead.BuildPositionDatum([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.IUnitVector3D axis_a, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.IUnitVector3D axis_b);
        
        /// <summary>
        /// IProbeDatabaseItem repeats the identity members of IProbeHead: ID, UserName, FullName,
        /// IdentityCard, _ID, ThreadID, FillIdentityCard, InterfaceType and Carriage. Code typed as
        /// IProbeDatabaseItem can therefore read them from this head without treating it as a head,
        /// and each call goes through that interface's own vtable.
        /// </summary>
        extern string IProbeDatabaseItem.ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The UserName setter sends a new BSTR; a null string crosses as a null BSTR.
        /// </summary>
        extern string IProbeDatabaseItem.UserName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        extern string IProbeDatabaseItem.FullName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        extern string IProbeDatabaseItem.IdentityCard {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The GUID is again hidden and restricted, but it is readable and writable from C# through
        /// this interface.
        /// </summary>
        extern System.Guid IProbeDatabaseItem._ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        extern int IProbeDatabaseItem.ThreadID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FillIdentityCard reached through the IProbeDatabaseItem pointer; the node is still
        /// passed as an interface, not copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        extern void IProbeDatabaseItem.FillIdentityCard([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// Returns the same enum type as IProbeHead.InterfaceType, but the call goes through this
        /// interface's pointer.
        /// </summary>
        extern PDBOBJECTTYPE IProbeDatabaseItem.InterfaceType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern Carriage IProbeDatabaseItem.Carriage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// _ICalProbeDatabaseItem is implemented explicitly by this single member, so code holding
        /// that interface reaches identity filling through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        extern void _ICalProbeDatabaseItem.FillIdentityCard([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// The parent aggregate comes back through an out parameter rather than a return value, so
        /// callers write `head._get_Parent(out var parent)`. A null COM pointer arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _get_Parent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        
        /// <summary>
        /// This is the counterpart of _get_Parent; the ParentAgg crosses as an interface pointer,
        /// not a copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _put_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        
        /// <summary>
        /// Returns the ParentConnector through an out parameter. Together with the two members
        /// above, it implements the ATLPARENTCHILDLib connector interfaces listed on the class as
        /// public virtual methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetParentConnector([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }
    
    /// <summary>
    /// Dual and dispatchable, so calls from C# go through the vtable. Member order here must match
    /// the COM interface's slot order, and inserting, removing or reordering members makes calls
    /// land in the wrong slots. FNonExtensible tells IDispatch clients that no members are added at
    /// run time. Without PreserveSig, each bool is the marshaled return value, and a failing
    /// HRESULT throws a COMException instead of returning false.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C8BBD12A-DFA6-49D0-B3A3-E0FF54EA53E5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)))]
    public interface IpdcCalibrator {
        
        /// <summary>
        /// a_parent_hwnd is a window handle passed as a 32-bit int; the interactive calibrations
        /// share it as their first parameter. The DatumSphere crosses as an interface pointer, and
        /// the bool result is marshaled from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        bool CalibrateDatumSphere([System.Runtime.InteropServices.InAttribute()] int a_parent_hwnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DatumSphere a_ds);
        
        /// <summary>
        /// Takes the head plus a_additional_probe_head, both as IProbeHead pointers. A null second
        /// head crosses as a null pointer, and whether that is accepted is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        bool CalibrateHead([System.Runtime.InteropServices.InAttribute()] int a_parent_hwnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead a_ph, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead a_additional_probe_head);
        
        /// <summary>
        /// Has the same parameter list as CalibrateHead but its own DispId and vtable slot, so it
        /// is a distinct call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        bool CalibrateManualProbeHead([System.Runtime.InteropServices.InAttribute()] int a_parent_hwnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead a_ph, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead a_additional_probe_head);
        
        /// <summary>
        /// The sensor is passed as an IProbeSensor interface pointer together with the parent
        /// window handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        bool CalibrateSensor([System.Runtime.InteropServices.InAttribute()] int a_parent_hwnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeSensor a_sensor);
        
        /// <summary>
        /// A single probeTip crosses as an interface pointer together with the parent window
        /// handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        bool CalibrateTip([System.Runtime.InteropServices.InAttribute()] int a_parent_hwnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] probeTip a_tip);
        
        /// <summary>
        /// a_calibrate_all_tips is a bool that crosses as a VARIANT_BOOL, alongside the sensor
        /// interface and the window handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        bool CalibrateTipsOfSensor([System.Runtime.InteropServices.InAttribute()] int a_parent_hwnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeSensor a_sensor, [System.Runtime.InteropServices.InAttribute()] bool a_calibrate_all_tips);
        
        /// <summary>
        /// a_pi_doc is typed object but marshaled as IDispatch, so the COM side can only late-bind
        /// to it; the carriage goes across as a typed Carriage interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        bool CalibrateAssemblyOnCarriageSimple([System.Runtime.InteropServices.InAttribute()] int a_parent_hwnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object a_pi_doc);
        
        /// <summary>
        /// This and the next two FromNominals methods take no window handle, unlike the
        /// calibrations above; each takes only the item to calibrate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        bool CalibrateProbeHeadFromNominals([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead a_ph);
        
        /// <summary>
        /// The sensor crosses as an IProbeSensor pointer, and no window handle is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        bool CalibrateProbeSensorFromNominals([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeSensor a_sensor);
        
        /// <summary>
        /// The tip crosses as a probeTip pointer, and no window handle is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool CalibrateProbeTipFromNominals([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] probeTip a_tip);
        
        /// <summary>
        /// Takes a window handle and an IProbeHead pointer; as the last member, it occupies the
        /// final vtable slot of this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool SetupHeadMountingDirection([System.Runtime.InteropServices.InAttribute()] int a_parent_hwnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead a_probe_head);
    }
}
