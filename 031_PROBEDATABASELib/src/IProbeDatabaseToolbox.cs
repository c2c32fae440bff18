/*
 * Declares the managed face of a COM dual interface, identified by its GUID, through which .NET
 * code calls a native probe-database toolbox; every member is an InternalCall stub that the
 * runtime routes through a runtime callable wrapper to the native object. Strings cross as BSTRs,
 * object parameters as VARIANTs and the library's own types as interface pointers, so callers pass
 * and receive wrappers of those types. As the interface is ComImport, members take vtable slots in
 * declaration order after the IDispatch methods, while late-bound callers use the DispIds, so
 * neither the order nor the DispIds can change without breaking native calls. A failing HRESULT
 * reaches managed code as an exception.
 */
namespace PROBEDATABASELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface IProbeDatabaseToolbox
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8D3B0D3E-5988-11D4-97A8-0010B50AA7D5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IProbeDatabaseToolbox {
        
        /// <summary>
        /// First member, so it holds the first vtable slot after IDispatch, and inserting anything
        /// above it shifts every later slot. probeheadID goes in as a BSTR and the returned
        /// interface pointer comes back wrapped as IProbeHead. A failing HRESULT is thrown as an
        /// exception, so a null result can only come from a call that succeeded without producing
        /// an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IProbeHead CreateProbeHeadFromCatalogue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string probeheadID);
        
        /// <summary>
        /// rack_type is marshalled as a BSTR. The returned interface pointer is wrapped as
        /// ProbeRack, so the caller gets a managed reference whose calls go back to the native
        /// object through the same wrapper mechanism.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ProbeRack CreateProbeRackFromCatalogue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string rack_type);
        
        /// <summary>
        /// The probe head crosses as an interface pointer taken from its wrapper, and the BSTR
        /// result is converted to a managed string. A null BSTR arrives as a null string, so
        /// callers should not assume a non-null value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        string GetProbeHeadKinematics([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead ProbeHead);
        
        /// <summary>
        /// Length and tipDiameter are passed by value as plain doubles. The managed side checks
        /// neither sign nor range, so whatever the caller supplies reaches the native method
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ProbeTool CreateTouchTriggerProbeWithOneSensor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string UserName, [System.Runtime.InteropServices.InAttribute()] double Length, [System.Runtime.InteropServices.InAttribute()] double tipDiameter);
        
        /// <summary>
        /// The six doubles are matched to the native signature by position alone, so swapping two
        /// of them, such as mainSensorLength and starSensorLength, still compiles but sends each
        /// value to the wrong slot. UserName crosses as a BSTR and the new tool comes back as a
        /// ProbeTool wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ProbeTool CreateSimpleStarProbe([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string UserName, [System.Runtime.InteropServices.InAttribute()] double lengthToJunction, [System.Runtime.InteropServices.InAttribute()] double connectionSize, [System.Runtime.InteropServices.InAttribute()] double mainSensorLength, [System.Runtime.InteropServices.InAttribute()] double mainSensorDiameter, [System.Runtime.InteropServices.InAttribute()] double starSensorLength, [System.Runtime.InteropServices.InAttribute()] double starSensorDiameter);
        
        /// <summary>
        /// vIjkAxisA and vIjkAxisB are packed into VARIANTs by value, and the managed type of each
        /// argument decides the VARIANT type. A double[] becomes a SAFEARRAY of doubles, a boxed
        /// double becomes a single real value, and null becomes an empty VARIANT. The shape the
        /// native side accepts is not stated in the declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        void SetProbeHeadOrientation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead pProbeHead, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIjkAxisA, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIjkAxisB);
        
        /// <summary>
        /// Passes the tip as an interface pointer and returns nothing. Any failure can therefore
        /// reach the caller only as an exception raised from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        void PseudoCalibrateTip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] probeTip tool);
        
        /// <summary>
        /// Takes a whole Carriage instead of a single tip, and like PseudoCalibrateTip returns
        /// void. Errors surface only as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        void PseudoCalibrateAllTips([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage);
        
        /// <summary>
        /// pdb crosses as an interface pointer and vCARD as a BSTR. The result is wrapped as
        /// probeTip, and a null reference is possible only on a successful HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        probeTip ReconcileProbeTip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ProbeDatabase pdb, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string vCARD);
        
        /// <summary>
        /// Both arguments are Carriage wrappers, so only their position tells source from
        /// destination. Passing them in the wrong order compiles without any warning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        void SynchroniseCarriages([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage source_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage destination_carriage);
        
        /// <summary>
        /// Has the same parameter shape as SynchroniseCarriages and the other synchronize_ members
        /// below, so the compiler cannot catch a call to the wrong one. Each of them is a separate
        /// vtable slot and DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        void synchronize_carriage_in_database([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// a_carriage comes first and a_dest_carriage second, in the same order as the neighbouring
        /// synchronize_ members. Both are marshalled as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        void synchronize_probehead_in_database([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// Void result, so failure shows up only as an exception. The two Carriage arguments are
        /// told apart only by their position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        void synchronize_tools_in_database([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// Same two-carriage calling shape as the synchronize_ members around it. Only the DispId
        /// and slot position tell it apart from them at the interop level.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        void synchronize_active_tools([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// Unlike its neighbours, it takes a single ProbeTool and a ProbeToolCollection as
        /// destination instead of two carriages. Both cross as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        void synchronize_tool_in_database([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ProbeTool pProbeTool, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ProbeToolCollection ptcDestination);
        
        /// <summary>
        /// Two Carriage interface pointers passed by position, with a void result, so errors arrive
        /// only as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        void synchronize_datum_sphere_in_database([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// Same calling shape as the other synchronize_ members. The source carriage must come
        /// first and the destination carriage second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        void synchronize_CMM_parameters_in_database([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// Here the parameters are named primary_carriage and replica_carriage. The positional rule
        /// still holds: the first argument is primary_carriage and the second is replica_carriage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        void synchronize_sub_assemblies_in_database([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage primary_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage replica_carriage);
        
        /// <summary>
        /// TypeLibFuncFlags.FHidden only hides the method from type-library browsers; it stays
        /// fully callable through both the vtable and IDispatch. The item crosses as an
        /// _ICalProbeDatabaseItem interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        void FakeCalibrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] _ICalProbeDatabaseItem calibratable_item);
        
        /// <summary>
        /// Also hidden from browsers. After the tip come five doubles matched purely by position
        /// (Diameter, Length, offset_X, offset_Y, offset_Z), so getting the order wrong silently
        /// sends each value to the wrong parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        void FakeCalibrateTip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] probeTip calibratable_item, [System.Runtime.InteropServices.InAttribute()] double Diameter, [System.Runtime.InteropServices.InAttribute()] double Length, [System.Runtime.InteropServices.InAttribute()] double offset_X, [System.Runtime.InteropServices.InAttribute()] double offset_Y, [System.Runtime.InteropServices.InAttribute()] double offset_Z);
        
        /// <summary>
        /// a_type is an enum passed as its underlying integer value. Its position between a_length
        /// and a_tipDiameter differs from CreateTouchTriggerProbeWithOneSensor, so code moved
        /// between the two calls needs its arguments reordered, not just an extra one inserted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ProbeTool CreateTouchTriggerProbeWithOneTypedSensor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string a_userName, [System.Runtime.InteropServices.InAttribute()] double a_length, [System.Runtime.InteropServices.InAttribute()] _PROBESENSORTYPE a_type, [System.Runtime.InteropServices.InAttribute()] double a_tipDiameter);
        
        /// <summary>
        /// a_vcard crosses as a BSTR and a_carriage as an interface pointer. The result is typed as
        /// the general IProbeDatabaseItem, so callers cast to a more specific type through the
        /// wrapper if they need one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IProbeDatabaseItem FindCarriageItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string a_vcard, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage);
        
        /// <summary>
        /// Takes the same carriage pair as CheckForProbeToolNameConflict below and returns void.
        /// Its outcome can be observed only through the carriages or through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        void resolve_probe_tool_name_conflict([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// pwiCOMGeometry.ITransform2 comes from a separate interop assembly, so that assembly must
        /// be loadable for this call to be bound. The two vCARD strings and the BSTR result cross
        /// as BSTRs, and the two carriages as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        string find_tip_vcard_in_carriage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_tip_vcard, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_orientation_vcard, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 a_cmm_to_cad_transform, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_sim_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_replay_carriage);
        
        /// <summary>
        /// a_name is explicitly marshalled as a BSTR, and a null string crosses as a null BSTR. The
        /// void result leaves exceptions as the only managed signal of failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        void ChangeHeadSilentInCarriage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_name);
        
        /// <summary>
        /// Passes the carriage and the head, in that order, as interface pointers, and returns
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        void ConfigureIdenticalHeadInCarriage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead a_head);
        
        /// <summary>
        /// Both axes are VARIANTs passed by reference in both directions. The caller's current
        /// values go in and whatever the native side writes comes back into the same variables. For
        /// example, with object a = null, b = null, empty VARIANTs are sent and the native results
        /// replace them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        void GetProbeHeadOrientation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProbeHead pProbeHead, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvIjkAxisA, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvIjkAxisB);
        
        /// <summary>
        /// The native [out, retval] value is returned directly as an int. The meaning of particular
        /// values is not stated in this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        int CheckForProbeToolNameConflict([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_carriage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// In and MarshalAs are the short forms of InAttribute and MarshalAsAttribute and behave
        /// identically. The enum result arrives as its underlying integer value mapped onto
        /// pdbTECHNOLOGY_TYPE, and an unknown native value is still returned without error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        pdbTECHNOLOGY_TYPE GetProbeHeadTechnology([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] IProbeHead a_probe_head);
        
        /// <summary>
        /// a_force_orientation has no MarshalAs, so as a COM interface parameter it crosses as a
        /// VARIANT_BOOL (true becomes -1). The two ProbeDatabase arguments are told apart only by
        /// position: sim first, replay second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        string FindOrCreateTipVCARDInMulticarriageDatabase([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string a_tip_vcard, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string a_orientation_vcard, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 a_cmm_to_cad_transform, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ProbeDatabase a_sim_database, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ProbeDatabase a_replay_database, [System.Runtime.InteropServices.In()] bool a_force_orientation);
        
        /// <summary>
        /// If a managed object that implements IProbeStructureBuilder is passed, the runtime
        /// exposes it to native code through a COM callable wrapper, so native code can call its
        /// methods. Exceptions thrown inside those callbacks return to native code as failing
        /// HRESULTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        void BuildProbeToolGraphics([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ProbeTool ProbeTool, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] IProbeStructureBuilder builderCallBack);
        
        /// <summary>
        /// Uses the same callback pattern as BuildProbeToolGraphics, but starts from a probe head
        /// instead of a tool. Both arguments cross as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        void BuildProbeHeadEnvelope([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] IProbeHead probe_head, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] IProbeStructureBuilder builder_callback);
        
        /// <summary>
        /// assembly_def is an object packed into a VARIANT, so a string, an array or another value
        /// can be passed. This differs from the sub-assembly variant below, which accepts only a
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743850)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ProbeTool CreateProbeToolFromAssemblyDefinition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object assembly_def);
        
        /// <summary>
        /// Here assembly_def is a plain string marshalled as a BSTR. The result is wrapped as
        /// ProbeToolSubAssembly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ProbeToolSubAssembly CreateProbeToolSubAssemblyFromAssemblyDefinition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string assembly_def);
        
        /// <summary>
        /// The pdbSubAssemblyError result is the native retval, separate from the HRESULT. Callers
        /// must therefore handle both a thrown exception and a returned error value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        pdbSubAssemblyError AddProbeToolSubAssembly([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Carriage primary_carriage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Carriage replica_carriage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ProbeToolSubAssembly sub_assem);
        
        /// <summary>
        /// Takes the carriage pair and the sub-assembly name, and returns a string instead of the
        /// pdbSubAssemblyError used by the add and rename members. The result is converted from a
        /// BSTR and may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743853)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        string DeleteProbeToolSubAssembly([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Carriage primary_carriage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Carriage replica_carriage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// name and new_name are both BSTRs matched by position, so swapping them compiles. The
        /// result is a pdbSubAssemblyError retval reported alongside the HRESULT, which is thrown
        /// on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        pdbSubAssemblyError RenameProbeToolSubAssembly([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Carriage primary_carriage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Carriage replica_carriage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string new_name);
    }
}
