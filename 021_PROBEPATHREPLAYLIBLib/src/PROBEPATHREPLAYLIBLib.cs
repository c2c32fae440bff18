/*
 * Declares COM interop types for a probe path replay library: two event handler delegates kept out
 * of COM export, an imported dispatch-only event interface with three callbacks, and four
 * integer-backed enums. The interface and enums carry no logic; behaviour comes from the COM
 * component that raises the events or reads the values.
 */
namespace PROBEPATHREPLAYLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM type export; handlers receive the new
    /// position as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IProbePathTeachEvents_OnCursorChangeEventHandler(int newPos);

    [ComVisible(false)]
    public delegate void _IProbePathTeachEvents_OnPositionalItemTypeChangeEventHandler(ProbePositionalItemType newType);

    /// <summary>
    /// InterfaceIsIDispatch means the COM side reaches these callbacks through IDispatch by DispId,
    /// so each DispId must stay matched to its method whatever the declaration order.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("C9D2A06F-3B21-11D5-97EB-0010B50AA7D5")]
    [ComImport]
    public interface _ISynchronousReplayEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnStepStatusChanged(int currentStep, STEPSTATUS status);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnCNCError([In, MarshalAs(UnmanagedType.BStr)] string ErrorDescription);
    }

    /// <summary>
    /// Apart from UNDEFINED at zero, the values fall into three blocks: 0x1000 to 0x100e, 0x2000 to
    /// 0x2002, and 0x4000 to 0x4003.
    /// </summary>
    public enum mspPointDefinition
    {
        mspPOINTDEFINITION_UNDEFINED = 0,
        mspPOINTDEFINITION_AUTOLINK = 0x1001,
        mspPOINTDEFINITION_AUTOAPPROACH = 0x1002,
        mspPOINTDEFINITION_AUTOLINKIN = 0x1004,
        mspPOINTDEFINITION_AUTOLINKOUT = 0x1005,
        mspPOINTDEFINITION_AUTOMEASURE = 0x1000,
        mspPOINTDEFINITION_AUTOMEASURE_ORIENTATION = 0x100b,
        mspPOINTDEFINITION_AUTORETRACT = 0x1003,
        mspPOINTDEFINITION_AUTOSAFEOUT = 0x1007,
        mspPOINTDEFINITION_AUTOSAFEIN = 0x1006,
        mspPOINTDEFINITION_AUTOSAFEPLANEIN = 0x1008,
        mspPOINTDEFINITION_AUTOSAFEPLANEOUT = 0x1009,
        mspPOINTDEFINITION_AUTOLINK_ORIENTATION = 0x100c,
        mspPOINTDEFINITION_AUTO_START_END_LINK = 0x100a,
        mspPOINTDEFINITION_AUTO_ROTATION_START = 0x100d,
        mspPOINTDEFINITION_AUTO_ROTATION_END = 0x100e,
        mspPOINTDEFINITION_USER = 0x2000,
        mspPOINTDEFINITION_USERDYNAMIC_LINK = 0x2002,
        mspPOINTDEFINITION_USERLINK = 0x2001,
        mspPOINTDEFINITION_MARKER = 0x4000,
        mspPOINTDEFINITION_MARKER_EDGE = 0x4002,
        mspPOINTDEFINITION_MARKER_END = 0x4003,
        mspPOINTDEFINITION_MARKER_SURFACE = 0x4001
    }

    /// <summary>
    /// Declaration order differs from numeric order; the values run 0 to 3.
    /// </summary>
    public enum piuOperatorMode
    {
        piuOPERATOR_MODE_MANUAL = 1,
        piuOPERATOR_MODE_OMV = 3,
        piuOPERATOR_MODE_UNSPECIFIED = 0,
        piuOPERATOR_MODE_CNC = 2
    }

    public enum pplCommandType
    {
        ct_FLUSH_QUEUE = 1,
        ct_UNKNOWN = 0
    }

    public enum pplMarkerType
    {
        mt_EDGE = 2,
        mt_ITEM_END = 3,
        mt_SURFACE = 1,
        mt_UNKNOWN = 0
    }
}
