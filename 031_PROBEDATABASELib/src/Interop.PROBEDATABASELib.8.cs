/*
 * Declares managed COM interop definitions: one IUnknown-based interface called through its
 * vtable, four dispatch-based event interfaces whose members are selected by DispId, and delegate
 * types whose parameter lists copy those event members. A COM object raises an event by invoking a
 * DispId on a sink that implements one of the event interfaces. The matching delegate carries the
 * same parameters and marshaling, including the by-reference flags a handler writes back. No
 * member has a managed body: each is marked InternalCall and is handled by the runtime's COM
 * interop layer.
 */
namespace PROBEDATABASELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IUnknown-based, so calls go through the vtable rather than IDispatch. Declaration order
    /// fixes each method's slot, and the GUID must match the one the COM server answers to in
    /// QueryInterface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible), Guid("8D3B0D26-5988-11D4-97A8-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ICollection
    {
        /// <summary>
        /// Without PreserveSig, the native signature returns an HRESULT and the string comes back
        /// as a trailing out parameter. A failing HRESULT is thrown as an exception, and the BSTR
        /// is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextUserName([MarshalAs(UnmanagedType.BStr)] out string retVal);
    }

    /// <summary>
    /// Dispatch-only event interface, so callers find members by DispId rather than by position.
    /// Unlike the other event interfaces here, its members are not marked PreserveSig.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("8D3B0D15-5988-11D4-97A8-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IProbeToolEvents
    {
        /// <summary>
        /// Both sensors arrive as IDispatch and are typed only as object, so a handler must cast or
        /// late-bind them before using their members.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void ActiveSensorChange([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

        /// <summary>
        /// The sensors are marshaled as the typed IProbeSensor interface. Because a_allowed is ref,
        /// its incoming value is passed in, and whatever the handler leaves in it is returned to
        /// the COM caller.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void RequestProbeSensorChange([MarshalAs(UnmanagedType.Interface)] IProbeSensor a_old_sensor, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_new_sensor, ref bool a_allowed);
    }

    /// <summary>
    /// Each member keeps its DispId, so renaming or reordering methods here does not change
    /// dispatch, but changing a DispId value does.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("8D3B0D04-5988-11D4-97A8-0010B50AA7D5")]
    public interface _IIndexableProbeHeadEvents
    {
        /// <summary>
        /// The two angles are passed by value as doubles, and nothing is returned to the caller.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AnglesChanged([In] double A, [In] double B);

        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ToolChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void ActiveSensorChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ActiveTipChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

        /// <summary>
        /// Unlike the carriage's CalibrationStatusChanged, this one passes no item, so a handler
        /// must query the head itself for its current state.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CalibrationStatusChanged();

        /// <summary>
        /// Same signature as the carriage and probe-tool versions, but DispIds belong to each
        /// interface separately, so here it is 6 rather than 2 or 0x11.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestProbeSensorChange([MarshalAs(UnmanagedType.Interface)] IProbeSensor a_old_sensor, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_new_sensor, ref bool a_allowed);

        /// <summary>
        /// The caller passes the current tip plus the target sensor and A/B angles. The handler can
        /// change a_allowed before returning.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestProbeTipChange([MarshalAs(UnmanagedType.Interface)] probeTip a_old_tip, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_newSensor, double a_new_A, double a_new_B, ref bool a_allowed);
    }

    /// <summary>
    /// This is the largest event interface. Its DispIds run from 1 to 0x16 without gaps; for
    /// example 0x10 is 16 and follows 15, and the decimal 20 equals 0x14, between 0x13 and 0x15.
    /// </summary>
    [ComImport, Guid("8D3B0D21-5988-11D4-97A8-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICarriageEvents
    {
        /// <summary>
        /// The old and new heads are passed as IDispatch references and surface as plain object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ProbeHeadChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ActiveToolChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ActiveSensorChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ActiveTipChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

        /// <summary>
        /// One IDispatch item is passed, typed as object. This differs from the head interface's
        /// version, which has no parameters.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CalibrationStatusChanged([MarshalAs(UnmanagedType.IDispatch)] object item);

        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ProbeHeadPositionChanged([MarshalAs(UnmanagedType.IDispatch)] object item);

        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ConfigurationChanged();

        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExtendsChanged();

        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Loaded();

        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ProbeTipAdded([MarshalAs(UnmanagedType.IDispatch)] object pDispProbeTip);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void ProbeTipDeleted([MarshalAs(UnmanagedType.IDispatch)] object pDispProbeTip);

        /// <summary>
        /// A transaction start and its end at DispId 13 form a pair. The end event also says
        /// through committed how the transaction finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void ProbeToolTransactionStarted([MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void ProbeToolTransactionEnded([MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool, bool committed);

        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UserNameChanged([MarshalAs(UnmanagedType.IDispatch)] object a_item);

        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ColumnNameChanged();

        /// <summary>
        /// DispId 0x10 is 16. The old and new tools are typed as ProbeTool, and a_allowed is passed
        /// by reference.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestProbeToolChange([MarshalAs(UnmanagedType.Interface)] ProbeTool a_old_tool, [MarshalAs(UnmanagedType.Interface)] ProbeTool a_new_tool, ref bool a_allowed);

        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestProbeSensorChange([MarshalAs(UnmanagedType.Interface)] IProbeSensor a_old_sensor, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_new_sensor, ref bool a_allowed);

        /// <summary>
        /// The parameter names differ slightly from the head interface's version. Dispatch binds
        /// arguments by position and DispId, not by name.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestProbeTipChange([MarshalAs(UnmanagedType.Interface)] probeTip a_old_tip, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_new_sensor, double a_new_A, double a_new_B, ref bool a_allowed);

        /// <summary>
        /// Unlike the ref bool members, is_denied is out: no value goes in, and the handler must
        /// assign it before returning. The meaning is inverted, so true here denies the change,
        /// whereas true in a_allowed permits one.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestManualSubAssemblyChange([In, MarshalAs(UnmanagedType.Interface)] ProbeToolSubAssembly sub, [In] pdbRackChangeCycleType action, out bool is_denied);

        /// <summary>
        /// DispId 20 is written in decimal, unlike its hexadecimal neighbours, and equals 0x14.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MultiColumnOffsetTransformChange();

        /// <summary>
        /// The rack is marshaled as the typed ProbeRack interface rather than as IDispatch. DispId
        /// 0x15 pairs with the end event at 0x16.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RackTransactionStarted([MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);

        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RackTransactionEnded([MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);
    }

    /// <summary>
    /// Collection notifications each pass the affected item as an [In] IDispatch reference.
    /// </summary>
    [ComImport, Guid("8D3B0D16-5988-11D4-97A8-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICollectionEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);

        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);

        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Changed([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);

        /// <summary>
        /// This is a separate DispId from Delete at 2, so a sink can react before and after removal
        /// independently.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterDelete([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);
    }


    /// <summary>
    /// Delegates are marked not visible to COM. Each keeps the MarshalAs and In/out/ref attributes
    /// of the event member it mirrors, so arguments marshal the same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICarriageEvents_ActiveSensorChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ActiveTipChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ActiveToolChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_CalibrationStatusChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object item);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ColumnNameChangedEventHandler();

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ConfigurationChangedEventHandler();

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ExtendsChangedEventHandler();

    [ComVisible(false)]
    public delegate void _ICarriageEvents_LoadedEventHandler();

    [ComVisible(false)]
    public delegate void _ICarriageEvents_MultiColumnOffsetTransformChangeEventHandler();

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ProbeHeadChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ProbeHeadPositionChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object item);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ProbeTipAddedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pDispProbeTip);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ProbeTipDeletedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pDispProbeTip);

    /// <summary>
    /// Matches DispId 13 on the carriage events: a typed ProbeTool plus the committed flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICarriageEvents_ProbeToolTransactionEndedEventHandler([MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool, bool committed);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_ProbeToolTransactionStartedEventHandler([MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_RackTransactionEndedEventHandler([MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_RackTransactionStartedEventHandler([MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);

    /// <summary>
    /// Keeps the out bool of DispId 0x13. Any handler bound to this delegate must assign is_denied
    /// on every path.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICarriageEvents_RequestManualSubAssemblyChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ProbeToolSubAssembly sub, [In] pdbRackChangeCycleType action, out bool is_denied);

    /// <summary>
    /// Matches DispId 0x11 on the carriage events. The ref flag lets the handler's value flow back
    /// to the COM caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICarriageEvents_RequestProbeSensorChangeEventHandler([MarshalAs(UnmanagedType.Interface)] IProbeSensor a_old_sensor, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_new_sensor, ref bool a_allowed);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_RequestProbeTipChangeEventHandler([MarshalAs(UnmanagedType.Interface)] probeTip a_old_tip, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_new_sensor, double a_new_A, double a_new_B, ref bool a_allowed);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_RequestProbeToolChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ProbeTool a_old_tool, [MarshalAs(UnmanagedType.Interface)] ProbeTool a_new_tool, ref bool a_allowed);

    [ComVisible(false)]
    public delegate void _ICarriageEvents_UserNameChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object a_item);

    /// <summary>
    /// The four collection delegates match _ICollectionEvents DispIds 1 to 4, one item argument
    /// each.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICollectionEvents_AddEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);

    [ComVisible(false)]
    public delegate void _ICollectionEvents_AfterDeleteEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);

    [ComVisible(false)]
    public delegate void _ICollectionEvents_ChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);

    [ComVisible(false)]
    public delegate void _ICollectionEvents_DeleteEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);

    [ComVisible(false)]
    public delegate void _IIndexableProbeHeadEvents_ActiveSensorChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    [ComVisible(false)]
    public delegate void _IIndexableProbeHeadEvents_ActiveTipChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    /// <summary>
    /// Mirrors AnglesChanged: two by-value doubles with no return value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IIndexableProbeHeadEvents_AnglesChangedEventHandler([In] double A, [In] double B);

    /// <summary>
    /// Parameterless, matching the head's CalibrationStatusChanged at DispId 5.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IIndexableProbeHeadEvents_CalibrationStatusChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IIndexableProbeHeadEvents_RequestProbeSensorChangeEventHandler([MarshalAs(UnmanagedType.Interface)] IProbeSensor a_old_sensor, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_new_sensor, ref bool a_allowed);

    [ComVisible(false)]
    public delegate void _IIndexableProbeHeadEvents_RequestProbeTipChangeEventHandler([MarshalAs(UnmanagedType.Interface)] probeTip a_old_tip, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_newSensor, double a_new_A, double a_new_B, ref bool a_allowed);

    [ComVisible(false)]
    public delegate void _IIndexableProbeHeadEvents_ToolChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    /// <summary>
    /// These two delegates match _IProbeToolEvents DispIds 1 and 2.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IProbeToolEvents_ActiveSensorChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    [ComVisible(false)]
    public delegate void _IProbeToolEvents_RequestProbeSensorChangeEventHandler([MarshalAs(UnmanagedType.Interface)] IProbeSensor a_old_sensor, [MarshalAs(UnmanagedType.Interface)] IProbeSensor a_new_sensor, ref bool a_allowed);

    /// <summary>
    /// The Before, After and Abort carriage-change delegates share one signature: an old and a new
    /// IDispatch object, typed as object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    [ComVisible(false)]
    public delegate void _ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    [ComVisible(false)]
    public delegate void _ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);

    /// <summary>
    /// Takes no arguments, so a handler must read the changed value from the object that raised it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler();
}
