/*
 * Declares managed views of a COM type library for a coordinate measuring machine driver; none of
 * these interfaces holds logic, so every call goes straight to a COM object. A factory creates a
 * driver from a driver id, a machine name, an operator mode, an error-map permission and a
 * multi-connection flag. The driver is then set up with protocol and error-map managers, and
 * error-map managers create error maps that convert point coordinates. The point collection hands
 * out point objects that expose geometry through IPoint3D and IVector3D. Marshalling attributes
 * decide how strings, interfaces, variants and enumerators cross the boundary.
 */
namespace CMMDRIVER3Lib {
    using pwiCOMGeometry;
    
    
    /// <summary>
    /// With ComImport, member order in each interface below must match the COM vtable slot order
    /// exactly. Inserting, removing or reordering a member silently shifts every later call to the
    /// wrong native method. The FDual and FDispatchable flags mean the same members are also
    /// reachable by DispId through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B8511C55-5188-11D4-8226-0010B50A8A38")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMDriver {
        
        /// <summary>
        /// The DispIds in this interface are not consecutive (1, 4, 8, 11, 14, 16, 17). Each one
        /// must stay as declared, because late-bound callers use these numbers, not the names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Configure();
        
        /// <summary>
        /// Takes the manager as a COM interface pointer. A managed caller must pass an object that
        /// is, or wraps, the COM type named here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetActiveProtocolManager([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMDRIVER3Lib.CMMProtocolManager Manager);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void AboutBox();
        
        /// <summary>
        /// Passes the manager and an enable flag in one call, so a caller that only wants to toggle
        /// the flag still has to supply a manager.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetActiveErrorMapManager([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMDRIVER3Lib.ErrorMapManager Manager, [System.Runtime.InteropServices.InAttribute()] bool Enabled);
        
        /// <summary>
        /// The protocol is picked by name, marshalled as a BSTR. The set of accepted names and the
        /// behaviour on an unknown name are decided by the COM driver, not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void SetActiveProtocolByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProtocolName);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void PersistConfiguration();
        
        /// <summary>
        /// Takes nine doubles in the fixed order Ux, Uy, Uz, Vx, Vy, Vz, Tx, Ty, Tz, followed by a
        /// grid_mode string. All of them are passed by value and nothing is returned. The interface
        /// has no matching getter, so a caller has to keep its own copy if it needs to read the
        /// values back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SetCMMToGridMatrix([System.Runtime.InteropServices.InAttribute()] double Ux, [System.Runtime.InteropServices.InAttribute()] double Uy, [System.Runtime.InteropServices.InAttribute()] double Uz, 
                                [System.Runtime.InteropServices.InAttribute()] double Vx, [System.Runtime.InteropServices.InAttribute()] double Vy, [System.Runtime.InteropServices.InAttribute()] double Vz, 
                                [System.Runtime.InteropServices.InAttribute()] double Tx, [System.Runtime.InteropServices.InAttribute()] double Ty, [System.Runtime.InteropServices.InAttribute()] double Tz, 
                                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string grid_mode);
    }

    /// <summary>
    /// Its only member builds a driver, so this is where a caller's driver setup starts before any
    /// ICMMDriver methods are called.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CA7B702D-FD15-4183-94FD-A7CB86AB50F7")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMDriverFactory {
        
        /// <summary>
        /// The return value is marshalled as an interface pointer typed as CMMDriver. driver_id and
        /// default_machine_name go as BSTRs, operator_mode and error_map_permission as enum values,
        /// and multi_connection_mode as a bool.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CMMDRIVER3Lib.CMMDriver CreateCMMDriver([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string driver_id, 
                                                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string default_machine_name, 
                                                [System.Runtime.InteropServices.InAttribute()] CMMDRIVER3Lib.piuOperatorMode operator_mode, [System.Runtime.InteropServices.InAttribute()] CMMDRIVER3Lib.cmmErrorMapPermission error_map_permission, 
                                                [System.Runtime.InteropServices.InAttribute()] bool multi_connection_mode);
    }
    
    /// <summary>
    /// Unlike the others, this interface is declared InterfaceIsIUnknown, so it has no IDispatch.
    /// Calls bind by vtable position alone, which makes member order the only thing tying each
    /// method to its native slot. The DispIds on its properties cannot serve late-bound callers
    /// here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("89C7AE22-CDB3-11D3-958A-0060B0573979")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICMMErrorMap {
        
        /// <summary>
        /// Read-only. The name arrives as a BSTR that the marshaller converts to a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string ErrorMapName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        bool Active {
            get;
        }
        
        /// <summary>
        /// All three coordinates are In/Out refs. The caller passes variables, and the COM side may
        /// both read their incoming values and overwrite them with the offset.
        /// </summary>
        void GetProbeOffset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double X, 
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Y, 
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Z);
        
        void SetProbeOffset([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Z);
        
        /// <summary>
        /// The point goes in by value as X, Y, Z, and the result is written into the cX, cY, cZ
        /// refs. Because the refs are also In, any starting values the caller leaves in them are
        /// sent across too.
        /// </summary>
        void CompensatePoint([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Z, 
                             [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double cX, 
                             [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double cY, 
                             [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double cZ);
        
        /// <summary>
        /// Has the mirror signature of CompensatePoint: it takes the c-prefixed coordinates by
        /// value and writes X, Y, Z through refs. That lets a caller send results from one call
        /// into the other.
        /// </summary>
        void UncompensatePoint([System.Runtime.InteropServices.InAttribute()] double cX, [System.Runtime.InteropServices.InAttribute()] double cY, [System.Runtime.InteropServices.InAttribute()] double cZ, 
                               [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double X, 
                               [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Y, 
                               [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Z);
        
        /// <summary>
        /// A caller can check this flag before calling EditSettings. What EditSettings does when
        /// the flag is false is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        bool SupportsEditSettings {
            get;
        }
        
        void EditSettings();
    }
    
    /// <summary>
    /// Its one method creates error-map instances. The driver_id string is passed through as given.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CD942E1A-EAD4-11D4-8267-0010B50A8A38")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMErrorMapManager {

        /// <summary>
        /// Returns the vtable-only ICMMErrorMap described above, marshalled as an interface
        /// pointer.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        ICMMErrorMap CreateObject(
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string driver_id);
    }
    
    /// <summary>
    /// Exists only to be enumerated. Since IEnumerable is non-generic, each item comes back as
    /// object and has to be cast by the caller.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CD942E1D-EAD4-11D4-8267-0010B50A8A38")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMErrorMapManagers : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM "new enumerator" id. The custom marshaler wraps the COM
        /// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach work. FRestricted keeps
        /// the member out of scripting views, and the `new` modifier hides
        /// IEnumerable.GetEnumerator so this marshalled version is the one that gets called.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4" +
            ".0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Gathers log-file settings (path, overwrite flag) together with Start, Stop and direct
    /// writes. Setting FilePath and OverwriteExistingFile before Start is the order the members
    /// point to.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("48E7072A-4528-11D5-828D-0010B50A8A38")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMLogging {
        
        /// <summary>
        /// The getter and setter share DispId 1, as a COM property's accessors do. Both directions
        /// are marshalled as BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string FilePath {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool OverwriteExistingFile {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The parameter has a C# default of true, so it can be left out in calls from C#. A
        /// late-bound caller does not get that default from this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ShowFileSelectDialog([System.Runtime.InteropServices.InAttribute()] bool vbPromptOverwriteExisting = true);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Start();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Stop();
        
        /// <summary>
        /// Read-only. Together with Start and Stop it lets a caller check the logging state without
        /// keeping a separate flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool IsLogging {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }
        
        /// <summary>
        /// Sends one BSTR to the log. The parameter name String is kept as is, since it is part of
        /// the declared signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void WriteToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string String);
    }

    /// <summary>
    /// DefaultMemberAttribute names Value, which matches its DispId 0, the COM default member.
    /// Late-bound code that assigns the object itself as a value ends up in Value's setter.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.GuidAttribute("9A9022C4-FE56-11D3-A054-0060B057490A")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMPoint {
        
        /// <summary>
        /// IPoint3D and IVector3D are unqualified, so they resolve through this namespace or the
        /// pwiCOMGeometry using directive. These three getters return interface pointers and have
        /// no setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IPoint3D ProbeCenter {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        IPoint3D PreTouchPoint {
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        IVector3D OuterMaterialDirection {
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// TransformTo and TransformFrom take the same ITransform argument and return nothing. Any
        /// change happens inside the COM point object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        void TransformTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMDRIVER3Lib.ITransform transform);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        void TransformFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMDRIVER3Lib.ITransform transform);

        /// <summary>
        /// Write-only: only a setter is declared, so reading Value from C# will not compile. The
        /// value is marshalled as a VARIANT, which means any managed object is converted by the
        /// standard variant rules before the COM side sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object Value {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// A point carries its own diameter, and ICMMPoints also has a ProbeDiameter property. The
        /// declarations do not say how the two relate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        double ProbeDiameter {
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The getter and setter share one DispId, and both convert through BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// The collection supports indexing, a count, adding, removing, bulk copy and append, scaling
    /// and transforms. Items come back as ICMMPoint.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9A9022C5-FE56-11D3-A054-0060B057490A")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMPoints : System.Collections.IEnumerable {

        /// <summary>
        /// Uses the same enumerator marshalling as ICMMErrorMapManagers, so foreach over the
        /// collection produces ICMMPoint objects typed as object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4" +
            ".0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The indexer carries DispId 0, so it is the collection's default member for late-bound
        /// callers. Whether indices start at 0 or 1, and what happens out of range, is decided by
        /// the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        CMMDRIVER3Lib.ICMMPoint this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The DispId sequence here starts at 1610743810 because the enumerator and the indexer use
        /// the reserved ids -4 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            get;
        }

        /// <summary>
        /// Takes no arguments and returns the new point, so the caller fills in its properties
        /// afterwards. AddXYZIJK and AddNamedXYZIJK set the values in the same call.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        CMMDRIVER3Lib.ICMMPoint Add();

        /// <summary>
        /// Index is typed object and marshalled as a VARIANT, so the managed value is converted to
        /// a variant of its own type. Which variant types the COM side accepts cannot be seen from
        /// this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        void Clear();

        /// <summary>
        /// Read-only flag. Its effect on Add, Remove or Clear is up to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        bool IsReadOnly {
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            get;
        }
        
        /// <summary>
        /// Collection-level diameter with its own get and set. It is separate from the per-point
        /// ProbeDiameter on ICMMPoint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        double ProbeDiameter {
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        void TransformTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMDRIVER3Lib.ITransform transform);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        void TransformFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMDRIVER3Lib.ITransform transform);
        
        /// <summary>
        /// Takes six doubles in the order X, Y, Z, I, J, K and returns the point it added as an
        /// interface pointer.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        CMMDRIVER3Lib.ICMMPoint AddXYZIJK([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Z, 
                                          [System.Runtime.InteropServices.InAttribute()] double I, [System.Runtime.InteropServices.InAttribute()] double J, [System.Runtime.InteropServices.InAttribute()] double K);
        
        /// <summary>
        /// CopyFrom and Append have identical signatures, each taking another ICMMPoints. Because
        /// both take the same types, passing the wrong one compiles without complaint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMDRIVER3Lib.ICMMPoints srcCollection);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        void Append([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMDRIVER3Lib.ICMMPoints srcCollection);
        
        /// <summary>
        /// Scale and ScalePoints have the same single-double signature. Nothing in these
        /// declarations tells their effects apart, so the choice between them rests on the COM
        /// implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        void Scale([System.Runtime.InteropServices.InAttribute()] double scaleFactor);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        void ScalePoints([System.Runtime.InteropServices.InAttribute()] double scaleFactor);
        
        /// <summary>
        /// Works like AddXYZIJK with a leading Name marshalled as a BSTR. The arguments run Name,
        /// X, Y, Z, I, J, K, and the method returns the added point.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        CMMDRIVER3Lib.ICMMPoint AddNamedXYZIJK([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] double X, 
                                               [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Z, [System.Runtime.InteropServices.InAttribute()] double I, [System.Runtime.InteropServices.InAttribute()] double J, 
                                               [System.Runtime.InteropServices.InAttribute()] double K);
    }
}
