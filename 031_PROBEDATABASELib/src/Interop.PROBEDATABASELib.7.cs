#pragma warning disable CS1591

namespace PROBEDATABASELib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate together with ComImport lets `new` create the COM instance.
    /// ClassInterfaceType.None generates no extra class interface, so callers reach members through
    /// IProbeDatabaseToolbox or ProbeDatabaseToolbox. A failing HRESULT from any of these methods
    /// is raised as an exception rather than returned, because none of them uses PreserveSig.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8D3B0D3F-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ProbeDatabaseToolboxClass : IProbeDatabaseToolbox, ProbeDatabaseToolbox
    {
        
        /// <summary>
        /// The identifier is marshaled as a BSTR, and the returned interface pointer is wrapped for
        /// managed use; a null pointer from the COM side arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743811)]
        public virtual extern IProbeHead CreateProbeHeadFromCatalogue([In()] [MarshalAs(UnmanagedType.BStr)] string probeheadID);
        
        /// <summary>
        /// Follows the same BSTR-in, interface-out pattern as the call above, but the result is
        /// typed as the ProbeRack coclass interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743812)]
        public virtual extern ProbeRack CreateProbeRackFromCatalogue([In()] [MarshalAs(UnmanagedType.BStr)] string rack_type);
        
        /// <summary>
        /// The head goes in as an interface pointer. The BSTR result is converted to a managed
        /// string, and the marshaler frees the unmanaged copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743814)]
        public virtual extern string GetProbeHeadKinematics([In()] [MarshalAs(UnmanagedType.Interface)] IProbeHead ProbeHead);
        
        /// <summary>
        /// The two doubles pass by value unchanged, in the order declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743815)]
        public virtual extern ProbeTool CreateTouchTriggerProbeWithOneSensor([In()] [MarshalAs(UnmanagedType.BStr)] string UserName, [In()] double Length, [In()] double tipDiameter);
        
        /// <summary>
        /// All six doubles are positional, so swapping two of them still compiles but sends each
        /// value to the wrong parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743816)]
        public virtual extern ProbeTool CreateSimpleStarProbe([In()] [MarshalAs(UnmanagedType.BStr)] string UserName, [In()] double lengthToJunction, [In()] double connectionSize, [In()] double mainSensorLength, [In()] double mainSensorDiameter, [In()] double starSensorLength, [In()] double starSensorDiameter);
        
        /// <summary>
        /// UnmanagedType.Struct on object turns each axis argument into a VARIANT built from
        /// whatever boxed value is passed. A type the COM object cannot use is only detected when
        /// the call runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void SetProbeHeadOrientation([In()] [MarshalAs(UnmanagedType.Interface)] IProbeHead pProbeHead, [In()] [MarshalAs(UnmanagedType.Struct)] object vIjkAxisA, [In()] [MarshalAs(UnmanagedType.Struct)] object vIjkAxisB);
        
        /// <summary>
        /// Returns nothing, so the only sign of failure is the exception raised from a failing
        /// HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void PseudoCalibrateTip([In()] [MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.probeTip tool);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern void PseudoCalibrateAllTips([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage);
        
        /// <summary>
        /// Takes a database and a BSTR and returns a probeTip interface pointer, which may be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743820)]
        public virtual extern PROBEDATABASELib.probeTip ReconcileProbeTip([In()] [MarshalAs(UnmanagedType.Interface)] ProbeDatabase pdb, [In()] [MarshalAs(UnmanagedType.BStr)] string vCARD);
        
        /// <summary>
        /// Both carriages are passed as interface pointers in the order given; nothing on the
        /// managed side checks whether they are the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        public virtual extern void SynchroniseCarriages([In()] [MarshalAs(UnmanagedType.Interface)] Carriage source_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage destination_carriage);
        
        /// <summary>
        /// This and the synchronize_* methods after it share one shape, two Carriage pointers in
        /// and void out, so the compiler cannot catch a call that reaches the wrong member of the
        /// group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern void synchronize_carriage_in_database([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern void synchronize_probehead_in_database([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void synchronize_tools_in_database([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        public virtual extern void synchronize_active_tools([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// Unlike its neighbours, this one takes a single ProbeTool and a ProbeToolCollection
        /// rather than two carriages.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern void synchronize_tool_in_database([In()] [MarshalAs(UnmanagedType.Interface)] ProbeTool pProbeTool, [In()] [MarshalAs(UnmanagedType.Interface)] ProbeToolCollection ptcDestination);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        public virtual extern void synchronize_datum_sphere_in_database([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743828)]
        public virtual extern void synchronize_CMM_parameters_in_database([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// The parameters are named primary and replica here, the same pair taken by the
        /// sub-assembly methods at the end of the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        public virtual extern void synchronize_sub_assemblies_in_database([In()] [MarshalAs(UnmanagedType.Interface)] Carriage primary_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage replica_carriage);
        
        /// <summary>
        /// FHidden hides the member from type-library browsers, but it stays callable from managed
        /// code like any other method. It takes its argument through the _ICalProbeDatabaseItem
        /// interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        public virtual extern void FakeCalibrate([In()] [MarshalAs(UnmanagedType.Interface)] _ICalProbeDatabaseItem calibratable_item);
        
        /// <summary>
        /// The five doubles are positional and follow the tip argument, so argument order must
        /// match this declaration exactly.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        public virtual extern void FakeCalibrateTip([In()] [MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.probeTip calibratable_item, [In()] double Diameter, [In()] double Length, [In()] double offset_X, [In()] double offset_Y, [In()] double offset_Z);
        
        /// <summary>
        /// The _PROBESENSORTYPE value is passed as its underlying integer. It sits between length
        /// and diameter, so a call adapted from CreateTouchTriggerProbeWithOneSensor needs the
        /// extra argument inserted, not appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743838)]
        public virtual extern ProbeTool CreateTouchTriggerProbeWithOneTypedSensor([In()] [MarshalAs(UnmanagedType.BStr)] string a_userName, [In()] double a_length, [In()] _PROBESENSORTYPE a_type, [In()] double a_tipDiameter);
        
        /// <summary>
        /// The result is typed as IProbeDatabaseItem. Casting it to another COM interface makes the
        /// runtime issue a QueryInterface, which throws InvalidCastException if the object does not
        /// support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743839)]
        public virtual extern IProbeDatabaseItem FindCarriageItem([In()] [MarshalAs(UnmanagedType.BStr)] string a_vcard, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        public virtual extern void resolve_probe_tool_name_conflict([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// Mixes two BSTRs, a pwiCOMGeometry.ITransform2 from another interop library and two
        /// Carriage pointers, and returns a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743841)]
        public virtual extern string find_tip_vcard_in_carriage([In()] [MarshalAs(UnmanagedType.BStr)] string a_tip_vcard, [In()] [MarshalAs(UnmanagedType.BStr)] string a_orientation_vcard, [In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 a_cmm_to_cad_transform, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_sim_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_replay_carriage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        public virtual extern void ChangeHeadSilentInCarriage([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.BStr)] string a_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        public virtual extern void ConfigureIdenticalHeadInCarriage([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] IProbeHead a_head);
        
        /// <summary>
        /// Both axis arguments are ref object marked In and Out. The caller's values go in as
        /// VARIANTs, and whatever the COM object writes back replaces them after the call. Callers
        /// must therefore pass variables and read them afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        public virtual extern void GetProbeHeadOrientation([In()] [MarshalAs(UnmanagedType.Interface)] IProbeHead pProbeHead, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pvIjkAxisA, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pvIjkAxisB);
        
        /// <summary>
        /// The int comes straight back from the COM object, and nothing in this class maps it to
        /// named values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        public virtual extern int CheckForProbeToolNameConflict([In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage a_dest_carriage);
        
        /// <summary>
        /// The enum result is not validated by the runtime, so a value outside the declared
        /// pdbTECHNOLOGY_TYPE members can still arrive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        public virtual extern pdbTECHNOLOGY_TYPE GetProbeHeadTechnology([In()] [MarshalAs(UnmanagedType.Interface)] IProbeHead a_probe_head);
        
        /// <summary>
        /// Takes ProbeDatabase objects where find_tip_vcard_in_carriage takes Carriage objects, and
        /// adds a trailing bool, so the two are not interchangeable despite similar leading
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743847)]
        public virtual extern string FindOrCreateTipVCARDInMulticarriageDatabase([In()] [MarshalAs(UnmanagedType.BStr)] string a_tip_vcard, [In()] [MarshalAs(UnmanagedType.BStr)] string a_orientation_vcard, [In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 a_cmm_to_cad_transform, [In()] [MarshalAs(UnmanagedType.Interface)] ProbeDatabase a_sim_database, [In()] [MarshalAs(UnmanagedType.Interface)] ProbeDatabase a_replay_database, [In()] bool a_force_orientation);
        
        /// <summary>
        /// A managed object implementing IProbeStructureBuilder is exposed to COM through a COM
        /// callable wrapper, which lets the COM object call its methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        public virtual extern void BuildProbeToolGraphics([In()] [MarshalAs(UnmanagedType.Interface)] ProbeTool ProbeTool, [In()] [MarshalAs(UnmanagedType.Interface)] IProbeStructureBuilder builderCallBack);
        
        /// <summary>
        /// Uses the same callback interface as BuildProbeToolGraphics but takes a head instead of a
        /// tool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743849)]
        public virtual extern void BuildProbeHeadEnvelope([In()] [MarshalAs(UnmanagedType.Interface)] IProbeHead probe_head, [In()] [MarshalAs(UnmanagedType.Interface)] IProbeStructureBuilder builder_callback);
        
        /// <summary>
        /// assembly_def is a VARIANT here but a plain BSTR in the next method. A string passed here
        /// travels as a VARIANT holding a BSTR, and other boxed types are also accepted by the
        /// marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743850)]
        public virtual extern ProbeTool CreateProbeToolFromAssemblyDefinition([In()] [MarshalAs(UnmanagedType.Struct)] object assembly_def);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743851)]
        public virtual extern ProbeToolSubAssembly CreateProbeToolSubAssemblyFromAssemblyDefinition([In()] [MarshalAs(UnmanagedType.BStr)] string assembly_def);
        
        /// <summary>
        /// The outcome comes back as a pdbSubAssemblyError value, in addition to any exception from
        /// a failing HRESULT, so callers need to check both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        public virtual extern pdbSubAssemblyError AddProbeToolSubAssembly([In()] [MarshalAs(UnmanagedType.Interface)] Carriage primary_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage replica_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] ProbeToolSubAssembly sub_assem);
        
        /// <summary>
        /// Returns a string rather than the pdbSubAssemblyError used by Add and Rename, so its
        /// outcome has to be read differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743853)]
        public virtual extern string DeleteProbeToolSubAssembly([In()] [MarshalAs(UnmanagedType.Interface)] Carriage primary_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage replica_carriage, [In()] [MarshalAs(UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// Follows the same carriage pair and enum result as AddProbeToolSubAssembly, with the
        /// current and new names both passed as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        public virtual extern pdbSubAssemblyError RenameProbeToolSubAssembly([In()] [MarshalAs(UnmanagedType.Interface)] Carriage primary_carriage, [In()] [MarshalAs(UnmanagedType.Interface)] Carriage replica_carriage, [In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] [MarshalAs(UnmanagedType.BStr)] string new_name);
    }
}
