/*
 * Declares the managed face of the OMVLINKLIBLib COM library: creatable classes, dual interfaces
 * and enums whose numbers must match the ones the COM side uses. Every method and property here is
 * extern with a runtime-supplied body, so each call is forwarded to the underlying COM object. On
 * the way, strings cross as BSTR, parameters typed object cross as VARIANT, and enums cross as
 * their integer values. The importer offers Setup, Validate and ValidationResult alongside Run,
 * Suspend and Stop. Three settings classes share one settings interface, and the receiver,
 * exporter, reader and control classes each wrap a single COM class id.
 */
namespace OMVLINKLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating an instance with new makes the runtime create the COM object registered under this
    /// Guid as its class id. ClassInterfaceType.None means no class interface is generated, so
    /// members reach the object only through the interfaces listed.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("925B9496-CB60-4290-B2D1-D5A7C5D8017E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OMVDataReceiverClass : IOMVDataReceiver, OMVDataReceiver
    {
        /// <summary>
        /// The DispId is the number a late-bound IDispatch caller uses for this method, so it must
        /// equal the one the COM side defines. The string is converted to a BSTR for the call.
        /// </summary>
        [DispId(0x60010000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ChunkReceived([In, MarshalAs(UnmanagedType.BStr)] string a_chunk);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter passes it as a VARIANT, converted by VARIANT
        /// rules: a string becomes VT_BSTR, an int VT_I4, and null VT_EMPTY.
        /// </summary>
        [DispId(0x60010001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DataReceived([In, MarshalAs(UnmanagedType.Struct)] object a_data);
        /// <summary>
        /// The enum crosses as its 32-bit integer. A C# cast does not check range, so a number
        /// outside OMVDataSourceState is passed on unchanged.
        /// </summary>
        [DispId(0x60010002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StateChanged([In] OMVDataSourceState a_state);
    }

    /// <summary>
    /// All three settings classes implement IOMVDataSourceSettings explicitly, so their four
    /// properties are reached only after a cast, e.g. ((IOMVDataSourceSettings)obj).ArchiveFolder.
    /// Code that holds the interface can treat the file, script and serial variants alike.
    /// </summary>
    [ComImport, Guid("0F7D65BF-DEF5-4877-9C6E-AA776A9DD9E5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OMVDataSourceSettingsFileClass : IOMVDataSourceSettingsFile, OMVDataSourceSettingsFile, IOMVDataSourceSettings
    {
        /// <summary>
        /// Each get and set is a separate call into the COM object, with the string converted to or
        /// from a BSTR every time, so two reads give two distinct string instances.
        /// </summary>
        extern string OMVLINKLIBLib.IOMVDataSourceSettings.ArchiveFolder { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern string OMVLINKLIBLib.IOMVDataSourceSettings.CLDATAFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern string OMVLINKLIBLib.IOMVDataSourceSettings.RegExpTerminator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Only a getter is declared, so IsInitialized cannot be assigned through this interface.
        /// </summary>
        extern bool OMVLINKLIBLib.IOMVDataSourceSettings.IsInitialized { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Same explicit settings surface as the file variant, but created under its own class id, so
    /// the COM object behind it differs.
    /// </summary>
    [ComImport, Guid("FFA0A40A-BC09-4D3C-B989-2B48CF023FE3"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class OMVDataSourceSettingsScriptClass : IOMVDataSourceSettingsScript, OMVDataSourceSettingsScript, IOMVDataSourceSettings
    {
        extern string OMVLINKLIBLib.IOMVDataSourceSettings.ArchiveFolder { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern string OMVLINKLIBLib.IOMVDataSourceSettings.CLDATAFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern string OMVLINKLIBLib.IOMVDataSourceSettings.RegExpTerminator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool OMVLINKLIBLib.IOMVDataSourceSettings.IsInitialized { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Third class with the same explicit IOMVDataSourceSettings members; it also implements
    /// IOMVDataSourceSettingsSerial under its own class id.
    /// </summary>
    [ComImport, Guid("D40164A1-BD99-4848-AC2A-3B1FC51A4DBC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class OMVDataSourceSettingsSerialClass : IOMVDataSourceSettingsSerial, OMVDataSourceSettingsSerial, IOMVDataSourceSettings
    {
        extern string OMVLINKLIBLib.IOMVDataSourceSettings.ArchiveFolder { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern string OMVLINKLIBLib.IOMVDataSourceSettings.CLDATAFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern string OMVLINKLIBLib.IOMVDataSourceSettings.RegExpTerminator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern bool OMVLINKLIBLib.IOMVDataSourceSettings.IsInitialized { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
    /// <summary>
    /// Members are matched by number, not by declaration order. default(OMVDataSourceState) is
    /// DSS_UNINITIALIZED because its value is 0.
    /// </summary>
    public enum OMVDataSourceState
    {
        DSS_EOS = 3,
        DSS_ERROR = 4,
        DSS_PAUSED = 2,
        DSS_RUNNING = 1,
        DSS_UNINITIALIZED = 0
    }

    /// <summary>
    /// ENUM_START and UNKNOWN both equal 0, and ENUM_END and SCRIPT both equal 3, so the range
    /// START to END covers every member. Because of the shared values, ToString on 3 may return
    /// either name. A switch also cannot list two aliases as separate cases, since duplicate case
    /// labels do not compile.
    /// </summary>
    public enum OMVDataSourceType
    {
        OMV_DATASOURCE_ENUM_END = 3,
        OMV_DATASOURCE_ENUM_START = 0,
        OMV_DATASOURCE_FILE = 1,
        OMV_DATASOURCE_SCRIPT = 3,
        OMV_DATASOURCE_SERIAL = 2,
        OMV_DATASOURCE_UNKNOWN = 0
    }

    /// <summary>
    /// The values are distinct powers of two, so they can be combined with bitwise OR: XMLCUT | TAP
    /// gives 3, and adding IGNORE_CURRENT_ALIGNMENT gives 7. No [Flags] attribute is declared, so
    /// ToString on a combination prints the number rather than names.
    /// </summary>
    public enum OMVEXmlCutOptions
    {
        OMVE_GENERATE_TAP = 2,
        OMVE_GENERATE_XMLCUT = 1,
        OMVE_IGNORE_CURRENT_ALIGNMENT = 4
    }

    /// <summary>
    /// Exposes the two export calls of one COM class through IOMVExporter.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A5BF8FD6-77EB-4AC1-8623-C7593B879D69"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OMVExporterClass : IOMVExporter, OMVExporter
    {
        /// <summary>
        /// a_flags is a plain int, not an enum, so an enum value passed here needs an explicit
        /// cast. Each of the three strings is converted to its own BSTR.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExportXMLCutFile([In, MarshalAs(UnmanagedType.BStr)] string a_filename, [In] int a_flags, [In, MarshalAs(UnmanagedType.BStr)] string a_pmpopt_filename, [In, MarshalAs(UnmanagedType.BStr)] string a_tap_filename);
        /// <summary>
        /// As with DataReceived, the target object is converted to a VARIANT, so only types with a
        /// VARIANT mapping can be passed.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExportXMLProbePath([In, MarshalAs(UnmanagedType.Struct)] object a_target);
    }

    /// <summary>
    /// Unlike the other status enums, 0 here is OMVI_EOS, so default(OMVISequentialStreamStatus) or
    /// an unset field reads as end of stream, not as OMVI_UNINITIALIZED, which is 3.
    /// </summary>
    public enum OMVISequentialStreamStatus
    {
        OMVI_EOS = 0,
        OMVI_READY = 1,
        OMVI_WAITING = 2,
        OMVI_UNINITIALIZED = 3,
        OMVI_GENERAL_ERROR = 4
    }

    /// <summary>
    /// FDual allows calls both through the vtable and by DispId. For a ComImport interface the
    /// vtable slots follow member declaration order, so reordering or inserting members sends
    /// early-bound calls to the wrong method.
    /// </summary>
    [ComImport, Guid("B5CB2573-766C-4D9B-831D-45A55752F669"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOMVIReader
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Parse();
        /// <summary>
        /// The parameter is a 32-bit int, so a value held as IntPtr must be converted;
        /// IntPtr.ToInt32 throws OverflowException when a 64-bit value does not fit.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Configure([In] int a_hwnd);
    }

    /// <summary>
    /// Declares three message and configuration calls; the same vtable-order rule as IOMVIReader
    /// applies.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("09B70007-6029-45f8-A015-A3D7003DD9EB")]
    public interface IOMVImportCtrl
    {
        [DispId(0x6001001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearMessageArea();
        [DispId(0x6001001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteMessage([In, MarshalAs(UnmanagedType.BStr)] string a_msg);
        [DispId(0x6001001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConfigureImporter();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("2D9D5B11-999D-4BC2-B118-DB812C91C22B")]
    public interface IOMVImporter
    {
        [DispId(0x60010000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Run();
        [DispId(0x60010001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Suspend();
        [DispId(0x60010002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        [DispId(0x60010003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Configure();
        /// <summary>
        /// The data source kind crosses as an int, so OMV_DATASOURCE_ENUM_END and
        /// OMV_DATASOURCE_SCRIPT are the same argument, 3.
        /// </summary>
        [DispId(0x60010004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Setup([In, MarshalAs(UnmanagedType.BStr)] string a_parser_file_name, [In] OMVDataSourceType a_data_source_type);
        /// <summary>
        /// The returned integer is cast to OMVImportValidationResult without a check, so a number
        /// other than 0, 1 or 2 comes back as an unnamed enum value.
        /// </summary>
        [DispId(0x60010006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        OMVImportValidationResult Validate();
        /// <summary>
        /// The returned BSTR is copied into a managed string, and a null BSTR becomes null, so
        /// callers should allow for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ValidationResult();
    }

    /// <summary>
    /// FNonExtensible tells IDispatch clients that no members are added at run time, so late-bound
    /// calls can only use the names declared here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("A93A65D0-119E-46bb-A53F-E3BFC5B80A55")]
    public interface IOMVParserResult
    {
        [DispId(0x60010000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PointXYZ([In] double a_x, [In] double a_y, [In] double a_z);
        [DispId(0x60010001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PointXYZD([In] double a_x, [In] double a_y, [In] double a_z, [In] double a_d);
        /// <summary>
        /// This method lacks the [In] markings of its neighbours, which changes nothing: by-value
        /// doubles are passed in only by default.
        /// </summary>
        [DispId(0x60010002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PointXYZR(double a_x, double a_y, double a_z, double a_r);
        [DispId(0x60010003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PointXYZIJK([In] double a_x, [In] double a_y, [In] double a_z, [In] double a_i, [In] double a_j, [In] double a_k);
        [DispId(0x60010004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PointXYZIJKD([In] double a_x, [In] double a_y, [In] double a_z, [In] double a_i, [In] double a_j, [In] double a_k, [In] double a_d);
        [DispId(0x60010005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PointXYZIJKR([In] double a_x, [In] double a_y, [In] double a_z, [In] double a_i, [In] double a_j, [In] double a_k, [In] double a_r);
        [DispId(0x60010006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void End();
        [DispId(0x60010007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndOfFeature();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010008)]
        void Error([In, MarshalAs(UnmanagedType.BStr)] string a_msg);
        [DispId(0x60010009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Message([In, MarshalAs(UnmanagedType.BStr)] string a_msg);
        [DispId(0x6001000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Workplane([In] double a_a, [In] double a_b, [In] double a_c, [In] double a_x, [In] double a_y, [In] double a_z);
    }

    /// <summary>
    /// Each group shares one high bit, so masking with 0xF000 yields the group: idt_AUTO_RETRACT
    /// 0x1003 gives 0x1000, idt_USER_LINK 0x2001 gives 0x2000, and idt_MARKER_EDGE 0x4002 gives
    /// 0x4000. idt_UNDEFINED gives 0.
    /// </summary>
    public enum ItemDefinitionType
    {
        idt_MARKER = 0x4000,
        idt_MARKER_EDGE = 0x4002,
        idt_MARKER_END = 0x4003,
        idt_MARKER_SURFACE = 0x4001,
        idt_UNDEFINED = 0,
        idt_USER = 0x2000,
        idt_USER_DYNAMIC_LINK = 0x2002,
        idt_USER_LINK = 0x2001,
        idt_AUTO_MEASURE = 0x1000,
        idt_AUTO_LINK = 0x1001,
        idt_AUTO_APPROACH = 0x1002,
        idt_AUTO_RETRACT = 0x1003,
        idt_AUTO_LINKIN = 0x1004,
        idt_AUTO_LINKOUT = 0x1005,
        idt_AUTO_SAFEIN = 0x1006,
        idt_AUTO_SAFEOUT = 0x1007,
        idt_AUTO_SAFEPLANEIN = 0x1008,
        idt_AUTO_SAFEPLANEOUT = 0x1009,
        idt_AUTO_START_END_LINK = 0x100a,
        idt_AUTO_MEASURE_ORIENTATION = 0x100b,
        idt_AUTO_LINK_ORIENTATION = 0x100c,
        idt_AUTO_ROTATION_START = 0x100d,
        idt_AUTO_ROTATION_END = 0x100e
    }

    /// <summary>
    /// default(KinematicMethodType) is kmt_INVERSE, because that member holds 0.
    /// </summary>
    public enum KinematicMethodType
    {
        kmt_FORWARD = 2,
        kmt_INVERSE = 0,
        kmt_INVERSE_WITH_CONSTRAINTS = 1
    }

    /// <summary>
    /// default(MachineConfigurationCreatorType) is mcct_UNKNOWN, so an unset value reads as
    /// unknown.
    /// </summary>
    public enum MachineConfigurationCreatorType
    {
        mcct_DISPLAY = 1,
        mcct_MULTIAXIS_CONFIGURATION = 2,
        mcct_PCS_CONFIGURATION = 3,
        mcct_STRATEGY_AND_METHOD = 4,
        mcct_UNKNOWN = 0
    }

    /// <summary>
    /// Only OMVIR_SUCCESS is 0, so a test against it separates success from all three failure
    /// values 1, 2 and 3.
    /// </summary>
    public enum OMVImportResult
    {
        OMVIR_CALCULATION_FAILED = 2,
        OMVIR_FAILED_MORE_POINTS_THAN_EXPECTED = 3,
        OMVIR_SUCCESS = 0,
        OMVIR_FAILED = 1
    }

    /// <summary>
    /// The numbers rise with severity: 0 success, 1 warning, 2 fail. For example, result &gt;=
    /// OMVIVR_WARNING selects both warnings and failures.
    /// </summary>
    public enum OMVImportValidationResult
    {
        OMVIVR_FAIL = 2,
        OMVIVR_SUCCESS = 0,
        OMVIVR_WARNING = 1
    }

    /// <summary>
    /// ComSourceInterfaces names the event interface in a string of names separated and ended by
    /// null characters. Subscribing to an event of _IOMVImporterEvents_Event connects to the COM
    /// object's connection point for that interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("OMVLINKLIBLib._IOMVImporterEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("B60D0F34-2035-44CE-8434-EF55489CF8E4")]
    public class OMVImporterClass : IOMVImporter, OMVImporter, _IOMVImporterEvents_Event
    {
        /// <summary>
        /// These public virtual methods implement IOMVImporter member by member, with the same
        /// DispIds as the interface declares.
        /// </summary>
        [DispId(0x60010000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Run();
        [DispId(0x60010001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Suspend();
        [DispId(0x60010002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stop();
        [DispId(0x60010003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Configure();
        [DispId(0x60010004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Setup([In, MarshalAs(UnmanagedType.BStr)] string a_parser_file_name, [In] OMVDataSourceType a_data_source_type);
        [DispId(0x60010006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern OMVImportValidationResult Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ValidationResult();
    }

    /// <summary>
    /// Its type-library flags lack FCanCreate, unlike the other classes here, so the type library
    /// does not mark it as creatable.
    /// </summary>
    [ComImport, Guid("8D93FD28-544D-4A77-BFB3-241710C14819"), ClassInterface(ClassInterfaceType.None)]
    public class OMVIXmlCutFileItemsClass : IOMVIItemSequentialStream, OMVIXmlCutFileItems
    {
        [DispId(0x60010001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and a null
        /// pointer arrives as null. The wrapper keeps a COM reference until it is collected or
        /// released with Marshal.ReleaseComObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60010002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IOMVIItem Read();
        [DispId(0x60010003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
    }

    /// <summary>
    /// Implements IOMVIReader, so Parse and Configure keep the DispIds 5 and 8 declared there.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0B2B1A6E-329C-46af-86FB-F5EA693CF575")]
    public class OMVIXmlCutFileReaderClass : IOMVIReader, OMVIXmlCutFileReader
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Parse();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Configure([In] int a_hwnd);
    }

    /// <summary>
    /// Exposes IOMVImportCtrl calls plus events from _IOMVImportCtrlEvents through the same
    /// connection-point mechanism as OMVImporterClass.
    /// </summary>
    [ComImport, Guid("1984E592-0CC2-4D1C-A140-E3A7CA22B4C7"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("OMVLINKLIBLib._IOMVImportCtrlEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OMVImportCtrlClass : IOMVImportCtrl, OMVImportCtrl, _IOMVImportCtrlEvents_Event
    {
        [DispId(0x6001001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearMessageArea();
        [DispId(0x6001001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteMessage([In, MarshalAs(UnmanagedType.BStr)] string a_msg);
        [DispId(0x6001001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConfigureImporter();
    }
}
