/*
 * Declares the managed side of a COM link library. Enums give names to integer codes passed across
 * the boundary, and two IDispatch event interfaces each come with one ComVisible(false) delegate
 * per event. A COM-imported class has methods that the COM object implements. Calls reach the COM
 * side by dispatch ID, not by member name or order, so DispId values and string marshaling here
 * must match the server. Enum members carry explicit numbers because they travel as integers, and
 * changing a number changes what the other side receives.
 */
namespace OMVLINKLIBLib
{
  /// <summary>
  /// Each member is a distinct power of two from 1 to 128, so several can be packed into one int
  /// with bitwise OR and tested with AND. For example, 1 | 2 = 3 carries POINT and VECTOR, and 3
  /// &amp; 4 = 0 shows no PROBE_DIAMETER bit. There is no Flags attribute, so ToString on a
  /// combined value such as 3 prints the number rather than member names.
  /// </summary>
  public enum enumOMVParserResultFlags
  {
    OMVPRF_POINT = 1,
    OMVPRF_VECTOR = 2,
    OMVPRF_PROBE_DIAMETER = 4,
    OMVPRF_END = 8,
    OMVPRF_END_OF_FEATURE = 16,
    OMVPRF_ERROR = 32,
    OMVPRF_MESSAGE = 64,
    OMVPRF_WORKPLANE = 128,
  }

  /// <summary>
  /// Codes fall into three numeric bands. The first runs from 1 to 22, with
  /// OMVIE_UNRECOVERABLE_LAST at 999 above it. The second runs from 1000 to 1004, with
  /// OMVIE_RECONCILIATION_LAST at 1999 above it. The third starts at 2000. A band test compares
  /// against the two markers: 1003 is above 999 and not above 1999, so it falls in the middle band.
  /// OMVIE_OK is 0.
  /// </summary>
  public enum OMVImporterError
  {
    OMVIE_OK = 0,
    OMVIE_UNEXPECTED_EOS = 1,
    OMVIE_CANNOT_GET_STATUS = 2,
    OMVIE_HELPER_INFO_SOURCE_INIT_FAILED = 3,
    OMVIE_READER_INITIALIZATION_FIALED = 4,
    OMVIE_RECEIVED_MORE_POINTS_THAN_PROVIDED_BY_HELPER = 5,
    OMVIE_PARSER_NOT_PROVIDED = 6,
    OMVIE_HELPER_INFO_SOURCE_NOT_PROVIDED = 7,
    OMVIE_HELPER_SOURCE_MUST_BE_CXM = 8,
    OMVIE_DOCUMENT_MUST_EXIST = 9,
    OMVIE_CANNOT_FIND_ITEMS_IN_HELPER = 10,
    OMVIE_CANNOT_GET_RICH_INFO = 11,
    OMVIE_ITEMS_DO_NOT_MATCH = 12,
    OMVIE_GENERAL_ERROR = 13,
    OMVIE_UNEXPECTED_ERROR_WHEN_READING_FROM_CLDATA = 14,
    OMVIE_NO_ITEMS_TO_IMPORT = 15,
    OMVIE_HELPER_INFO_SOURCE_CORRUPTED = 16,
    OMVIE_READER_FAILED_TO_READ_INFO = 17,
    OMVIE_NON_EOI_READER_IS_READY_WHEN_NO_ITEMS_TO_IMPORT = 18,
    OMVIE_NEGATIVE_PROBE_DIAMETER_RECEIVED = 19,
    OMVIE_IMPORTER_HAS_NOT_BEEN_CONFIGURED = 20,
    OMVIE_DATASOURCE_ERROR = 21,
    OMVIE_PARSER_FILE_VERSION_DOES_NOT_MATCH = 22,
    OMVIE_UNRECOVERABLE_LAST = 999,
    OMVIE_CANNOT_PLAY_ITEM_IN_POWERINSPECT = 1000,
    OMVIE_STARTING_NOT_FROM_BEGINNING = 1001,
    OMVIE_HELPER_INFO_SOURCE_ENDED_EARLIER = 1002,
    OMVIE_HELPER_INFO_SOURCE_HAS_MORE_ITEMS = 1003,
    OMVIE_LAST_RANGE_MARKER_PASSED = 1004,
    OMVIE_RECONCILIATION_LAST = 1999,
    OMVIE_UNEXPECTED_EOS_FOR_ITEM = 2000,
    OMVIE_EOI_READER_IS_READY_WHEN_NO_ITEMS_TO_IMPORT = 2001,
    OMVIE_MORE_POINTS_FOR_ITEM_NOT_FULL_READER_WITH_EOI = 2002,
  }

  /// <summary>
  /// Values are explicit and not consecutive: no member has the value 3, and OMVIS_INVALID is -1.
  /// default(OMVImporterState) is therefore OMVIS_UNINITIALIZED, not OMVIS_INVALID. An int 3
  /// received from outside still casts to this type but matches no member, so a switch on it needs
  /// a default branch.
  /// </summary>
  public enum OMVImporterState
  {
    OMVIS_INVALID = -1,
    OMVIS_UNINITIALIZED = 0,
    OMVIS_SUSPENDED = 1,
    OMVIS_FINISHED = 2,
    OMVIS_RUNNING = 4,
    OMVIS_ERROR = 5,
  }

  /// <summary>
  /// The attributes import this as an IDispatch-only interface, so the server raises each event
  /// through IDispatch.Invoke with the DispId below. The flag value 4096 is
  /// TypeLibTypeFlags.FDispatchable. Neither event carries arguments.
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  [System.Runtime.InteropServices.GuidAttribute("B68709EF-DA73-450E-A077-97ED121A07DD")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short)4096)]
  public interface _IOMVImportCtrlEvents
  {
    /// <summary>
    /// Renaming a method does not affect dispatch, but changing its DispId breaks the link to the
    /// server's event with that number.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    void OnClose();

    [System.Runtime.InteropServices.DispIdAttribute(2)]
    void OnSettingsChanged();
  }

  /// <summary>
  /// Repeats the event's empty signature and is hidden from COM by ComVisible(false), so it is
  /// visible only to managed subscribers.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _IOMVImportCtrlEvents_OnCloseEventHandler();

  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _IOMVImportCtrlEvents_OnSettingsChangedEventHandler();

  /// <summary>
  /// Follows the same dispatch-only pattern, with six events numbered 1 to 6. String arguments
  /// arrive as BSTRs marshaled to managed strings, and the others are passed by value as int, bool
  /// or the state enum.
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  [System.Runtime.InteropServices.GuidAttribute("E86D0C38-3BC6-4D3B-BC88-0EFE945E8E0B")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short)4096)]
  public interface _IOMVImporterEvents
  {
    /// <summary>
    /// A handler that turns a_step and a_number_of_steps into a percentage must guard against a
    /// zero count. For example, 3 of 12 gives 3 * 100 / 12 = 25.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    void OnCurrentItemProgressChanged(
      [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_name, 
      [System.Runtime.InteropServices.In] int a_step, 
      [System.Runtime.InteropServices.In] int a_number_of_steps);

    /// <summary>
    /// The state arrives as the enum type, but the underlying int is passed through unchanged, so a
    /// value with no matching member can still reach the handler.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    void OnStateChanged([System.Runtime.InteropServices.In] OMVImporterState a_state);

    /// <summary>
    /// a_code is a plain int rather than OMVImporterError, so a handler casts it itself. Casting
    /// 1003 yields OMVIE_HELPER_INFO_SOURCE_HAS_MORE_ITEMS, and a number with no member stays a
    /// bare value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    void OnError(
      [System.Runtime.InteropServices.In] int a_code, 
      [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_description);

    [System.Runtime.InteropServices.DispIdAttribute(4)]
    void OnProgressChanged(
      [System.Runtime.InteropServices.In] int a_step, 
      [System.Runtime.InteropServices.In] int a_number_of_steps);

    /// <summary>
    /// The received and expected counts are separate ints, and a_result is passed alongside them.
    /// Nothing in this declaration derives the flag from the two counts.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    void OnItemImported(
      [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_name, 
      [System.Runtime.InteropServices.In] int a_nb_points_received, 
      [System.Runtime.InteropServices.In] int a_nb_points_expected, 
      [System.Runtime.InteropServices.In] bool a_result);

    [System.Runtime.InteropServices.DispIdAttribute(6)]
    void OnMessageFromParser(
      [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_message);
  }

  /// <summary>
  /// Each delegate mirrors its event parameter for parameter, including the BStr marshaling on
  /// strings, so a sink method can pass its arguments straight through.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _IOMVImporterEvents_OnCurrentItemProgressChangedEventHandler(
    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_name, 
    [System.Runtime.InteropServices.In] int a_step, 
    [System.Runtime.InteropServices.In] int a_number_of_steps);

  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _IOMVImporterEvents_OnErrorEventHandler(
    [System.Runtime.InteropServices.In] int a_code, 
    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_description);

  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _IOMVImporterEvents_OnItemImportedEventHandler(
    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_name, 
    [System.Runtime.InteropServices.In] int a_nb_points_received, 
    [System.Runtime.InteropServices.In] int a_nb_points_expected, 
    [System.Runtime.InteropServices.In] bool a_result);

  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _IOMVImporterEvents_OnMessageFromParserEventHandler(
    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_message);

  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _IOMVImporterEvents_OnProgressChangedEventHandler(
    [System.Runtime.InteropServices.In] int a_step, 
    [System.Runtime.InteropServices.In] int a_number_of_steps);

  /// <summary>
  /// Takes the state enum, matching the OnStateChanged event above.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _IOMVImporterEvents_OnStateChangedEventHandler(
    [System.Runtime.InteropServices.In] OMVImporterState a_state);

  /// <summary>
  /// Members sit in bands set by their high bits: 0x1000 (4096) for the AUTO group, 0x2000 (8192)
  /// for the USER group and 0x4000 (16384) for the MARKER group, with UNDEFINED at 0. Masking with
  /// 0xF000 recovers the band. AUTOSAFEOUT, 4103, is 0x1007, and 0x1007 &amp; 0xF000 = 0x1000.
  /// MARKER_END, 16387, is 0x4003, which gives 0x4000.
  /// </summary>
  public enum mspPointDefinition
  {
    mspPOINTDEFINITION_UNDEFINED = 0,
    mspPOINTDEFINITION_AUTOMEASURE = 4096,
    mspPOINTDEFINITION_AUTOLINK = 4097,
    mspPOINTDEFINITION_AUTOAPPROACH = 4098,
    mspPOINTDEFINITION_AUTORETRACT = 4099,
    mspPOINTDEFINITION_AUTOLINKIN = 4100,
    mspPOINTDEFINITION_AUTOLINKOUT = 4101,
    mspPOINTDEFINITION_AUTOSAFEIN = 4102,
    mspPOINTDEFINITION_AUTOSAFEOUT = 4103,
    mspPOINTDEFINITION_AUTOSAFEPLANEIN = 4104,
    mspPOINTDEFINITION_AUTOSAFEPLANEOUT = 4105,
    mspPOINTDEFINITION_AUTO_START_END_LINK = 4106,
    mspPOINTDEFINITION_AUTOMEASURE_ORIENTATION = 4107,
    mspPOINTDEFINITION_AUTOLINK_ORIENTATION = 4108,
    mspPOINTDEFINITION_AUTO_ROTATION_START = 4109,
    mspPOINTDEFINITION_AUTO_ROTATION_END = 4110,
    mspPOINTDEFINITION_USER = 8192,
    mspPOINTDEFINITION_USERLINK = 8193,
    mspPOINTDEFINITION_USERDYNAMIC_LINK = 8194,
    mspPOINTDEFINITION_MARKER = 16384,
    mspPOINTDEFINITION_MARKER_SURFACE = 16385,
    mspPOINTDEFINITION_MARKER_EDGE = 16386,
    mspPOINTDEFINITION_MARKER_END = 16387,
  }

  /// <summary>
  /// INVALID_PARAMETER_ITEM_TYPE is -1, so an unset field of this type defaults to CMMPARAMETER (0)
  /// rather than to the invalid member.
  /// </summary>
  public enum ParameterItemType
  {
    INVALID_PARAMETER_ITEM_TYPE = -1,
    CMMPARAMETER = 0,
    SENSORDEFINITION = 1,
    PROBEORIENTATION_CHANGE = 2,
    PROBE_ASSEMBLY_CHANGE = 3,
    HEAD_ANGLES_CHANGE = 4,
  }

  public enum pplCommandType
  {
    ct_UNKNOWN = 0,
    ct_FLUSH_QUEUE = 1,
  }

  public enum pplMarkerType
  {
    mt_UNKNOWN = 0,
    mt_SURFACE = 1,
    mt_EDGE = 2,
    mt_ITEM_END = 3,
  }

  /// <summary>
  /// Uses the same 0 and 1 values as OutputPointType, but the two are separate types, and
  /// converting between them needs an explicit cast through int.
  /// </summary>
  public enum PointType
  {
    pt_PROBE_CENTER = 0,
    pt_SURFACE_POINT = 1,
  }

  /// <summary>
  /// Here the invalid member is 0, so default(ProbeItemType) is pit_INVALID, unlike
  /// ParameterItemType, where the default is a real member.
  /// </summary>
  public enum ProbeItemType
  {
    pit_INVALID = 0,
    pit_POSITIONAL = 1,
    pit_COMPOSITEMOVE = 2,
    pit_CNCPARAMETER = 3,
    pit_MACHINE_ORIENTATION = 4,
    pit_SCANCOMMAND = 5,
    pit_MARKER = 6,
    pit_COMMAND = 7,
  }

  public enum ProbePathFaultType
  {
    ppft_UNKNOWN = 0,
    ppft_COLLISION = 1,
    ppft_BAD_CONTACT = 2,
    ppft_NO_CONTACT = 3,
    ppft_MOVE_OUTSIDE_BOUNDARY = 4,
  }

  public enum ProbePathStrategyType
  {
    pps_UNKNOWN = 0,
    pps_SCAN = 1,
    pps_TOUCH = 2,
  }

  /// <summary>
  /// ppt_Undefined is -1, so a default-initialised value is ppt_CommonCmmQuillCoordinates (0), not
  /// undefined.
  /// </summary>
  public enum ProbePathType
  {
    ppt_Undefined = -1,
    ppt_CommonCmmQuillCoordinates = 0,
    ppt_TableProbeCoordinates = 1,
    ppt_CADCoordinates = 2,
    ppt_TableQuillCoordinates = 3,
    ppt_SpecificCmmQuillCoordinates = 4,
    ppt_CommonCmmProbeCoordinates = 5,
    ppt_SpecificCmmProbeCoordinates = 6,
  }

  public enum ProbePathVerificationStatus
  {
    ppvs_UNVERIFIED = 0,
    ppvs_FAULTS_FOUND = 1,
    ppvs_NO_FAULTS_FOUND = 2,
    ppvs_UNDEFINED_PROBE = 3,
    ppvs_UNDEFINED_PROBE_PATH = 4,
    ppvs_COLLISION_AVOIDANCE_FAILED = 5,
  }

  public enum ProbePositionalCoordType
  {
    ppct_ABSOLUTE = 0,
    ppct_INCREMENTAL = 1,
  }

  /// <summary>
  /// ppit_INVALID is -1, so the default value is ppit_MEASURE_TO (0).
  /// </summary>
  public enum ProbePositionalItemType
  {
    ppit_INVALID = -1,
    ppit_MEASURE_TO = 0,
    ppit_SAFE_MOVE_TO = 1,
    ppit_RAPID_MOVE_TO = 2,
    ppit_COMPOSITE_MEASURE_MOVE = 3,
  }

  public enum ScanInstructionType
  {
    sit_unknown = 0,
    sit_circle = 1,
    sit_line = 2,
    sit_curve = 3,
    sit_helix = 4,
    sit_surface = 5,
  }

  public enum ScanItemFormat
  {
    sif_Unknown = 0,
    sif_Normal = 1,
    sif_WithPrimary = 2,
    sif_WithSecondary = 3,
    sif_SurfaceScan = 4,
    sif_SurfaceWithPrimary = 5,
    sif_SurfaceWithSecondary = 6,
  }

  public enum ScanOnSurfaceStrategyType
  {
    sosst_LeftToCentre = 0,
    sosst_RightToCentre = 1,
    sosst_CentreToLeft = 2,
    sosst_CentreToRight = 3,
  }

  public enum ValidMeasureState
  {
    pp_INVALID_MEASURE = 0,
    pp_PARTIALLY_MEASURED = 1,
    pp_FULLY_MEASURED = 2,
    pp_NOT_MEASURABLE = 3,
  }

  public enum OutputPointType
  {
    optCENTRE = 0,
    optTIP = 1,
  }

  /// <summary>
  /// A COM-imported class with no generated class interface. Every member is extern with
  /// InternalCall, so there are no managed bodies, and the runtime forwards each call to the COM
  /// object created for this class. The value 2 is TypeLibTypeFlags.FCanCreate. Methods are virtual
  /// and serve both listed interfaces.
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.GuidAttribute("AEA14A84-A90F-4C86-89DB-17F1369EB1C8")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
  public class OMVParserResultClass : OMVParserResult, IOMVParserResult
  {
    /// <summary>
    /// DispIds run from 0x60020000 up to 0x6002000a in steps of one, one per method. A new method
    /// needs its own id matching the server, because an id that collides or is wrong dispatches to
    /// a different member.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PointXYZ(double a_x, double a_y, double a_z);

    /// <summary>
    /// The point variants differ only in their trailing doubles. The D and R forms add one value
    /// after the three coordinates, the IJK form adds three, and the IJKD and IJKR forms add four.
    /// Arguments are positional doubles, so a swapped order compiles but sends different values.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PointXYZD(double a_x, double a_y, double a_z, double a_d);

    [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PointXYZR(double a_x, double a_y, double a_z, double a_r);

    [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PointXYZIJK(double a_x, double a_y, double a_z, double a_i, double a_j, double a_k);

    [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PointXYZIJKD(double a_x, double a_y, double a_z, double a_i, double a_j, double a_k, double a_d);

    [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PointXYZIJKR(double a_x, double a_y, double a_z, double a_i, double a_j, double a_k, double a_r);

    /// <summary>
    /// End and EndOfFeature both take no arguments, so the method chosen is the only information
    /// the call sends.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void End();

    [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EndOfFeature();

    /// <summary>
    /// a_msg is marked In and marshaled as a BSTR, so the string travels one way only. Message
    /// below uses the same pattern.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Error([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_msg);

    [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Message([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_msg);

    /// <summary>
    /// Takes six doubles in declared order: a_a, a_b, a_c, then a_x, a_y, a_z. Swapping the two
    /// groups still compiles but sends different values.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6002000a)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Workplane(double a_a, double a_b, double a_c, double a_x, double a_y, double a_z);
  }
}
