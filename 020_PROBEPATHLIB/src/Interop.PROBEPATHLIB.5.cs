/*
 * Declares the managed side of a COM probe-path type library: creatable wrapper classes for a
 * surface scan instruction and surface scan items, the dispatch interface through which probe-path
 * events arrive, one delegate per event, and the enums those calls use. None of the classes has a
 * managed body. Every extern member is marked InternalCall with Runtime code type, so the runtime
 * routes each call to the underlying COM object through the interface that member belongs to.
 * Several methods appear twice, once public with a DispId and once as an explicit interface
 * implementation, so callers can reach them through the class or through the interface.
 */
namespace PROBEPATHLIB
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// With ComImport and this Guid, creating the class with new creates the COM class registered
	/// under that CLSID. ClassInterfaceType.None means no class interface is built, so clients work
	/// through the listed interfaces.
	/// </summary>
	[Guid("A21FE70E-5872-4F04-9C5E-BB1111C5B130"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class ScanOnSurfaceClass : IScanOnSurface, ScanOnSurface, IScanInstruction
	{
		/// <summary>
		/// The public members carry DispIds that late-bound callers resolve by number, so these
		/// values must stay exactly as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
		public virtual extern void TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
		public virtual extern void TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
		public virtual extern void Scale([In] double factor);
		/// <summary>
		/// Explicit implementation: this Copy is reached only through an IScanInstruction
		/// reference, not through the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IScanInstruction.Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
        /// <summary>
        /// Only a getter is declared, so the instruction type cannot be assigned through this
        /// wrapper.
        /// </summary>
        extern ScanInstructionType IScanInstruction.ScanInstructionType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only; the result comes back as a COM interface reference to a ScanItems collection.
        /// </summary>
        extern ScanItems IScanInstruction.PredictedPath
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-write; the setter's value is marshalled in only, and the getter returns the current
        /// ProbePathType.
        /// </summary>
        extern ProbePathType IScanInstruction.CoordinateSystem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

		/// <summary>
		/// The transform is passed as an ITransform2 interface reference from the geometry library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IScanInstruction.TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IScanInstruction.TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IScanInstruction.Scale([In] double factor);
	}

	/// <summary>
	/// Four scan strategies numbered 0 to 3; the names pair a side with the centre, in both
	/// directions.
	/// </summary>
	public enum ScanOnSurfaceStrategyType
	{
		sosst_LeftToCentre = 0,
		sosst_RightToCentre = 1,
		sosst_CentreToLeft = 2,
		sosst_CentreToRight = 3
	}

	/// <summary>
	/// Exposes only Scale itself; the other ISurfaceScanItem and SurfaceScanItem members come
	/// through those interfaces.
	/// </summary>
	[Guid("328B8563-7794-40BF-B60D-FE4B805077B9"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class SurfaceScanItemClass : ISurfaceScanItem, SurfaceScanItem, IScanItem
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
		public virtual extern void Scale([In] double factor);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IScanItem.Scale([In] double factor);
	}

	/// <summary>
	/// Its explicit Scale is implemented for ISurfaceScanItem, not IScanItem as in
	/// SurfaceScanItemClass.
	/// </summary>
	[Guid("41F1EDE6-A14D-4155-BAEE-29759757D193"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class SurfaceScanItemWithPrimaryClass : ISurfaceScanItemWithPrimary, SurfaceScanItemWithPrimary, ISurfaceScanItem
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
		public virtual extern void Scale([In] double factor);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ISurfaceScanItem.Scale([In] double factor);
	}

	/// <summary>
	/// Built like the primary variant, but implements ISurfaceScanItemWithSecondary.
	/// </summary>
	[Guid("F34435F3-2CC3-47C1-8834-2476F34380FB"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
	public class SurfaceScanItemWithSecondaryClass : ISurfaceScanItemWithSecondary, SurfaceScanItemWithSecondary, ISurfaceScanItem
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
		public virtual extern void Scale([In] double factor);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ISurfaceScanItem.Scale([In] double factor);
	}

	/// <summary>
	/// Members are listed out of numeric order; by value, PARTIALLY_MEASURED (1) lies between
	/// INVALID_MEASURE (0) and FULLY_MEASURED (2), and NOT_MEASURABLE is 3.
	/// </summary>
	public enum ValidMeasureState
	{
		pp_INVALID_MEASURE = 0,
		pp_FULLY_MEASURED = 2,
		pp_NOT_MEASURABLE = 3,
		pp_PARTIALLY_MEASURED = 1
	}

	/// <summary>
	/// Event source interface: InterfaceIsIDispatch means events are invoked through IDispatch and
	/// matched by DispIds 1 to 7, so a DispId change breaks delivery of that event.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("82F0CFFD-EEB5-11D3-A052-0060B057490A")]
	public interface _IProbePathEvents
	{
		/// <summary>
		/// PreserveSig keeps each method's signature as declared, with no HRESULT turned into an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void OnGlobalChange();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		void OnAddItem(int pos, [MarshalAs(UnmanagedType.Interface)] IProbePathItem pItem);
		/// <summary>
		/// Called before removal, with the item's position and the item; OnItemDeleted has no
		/// arguments, so pos and pItem must be captured here if they are needed afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		void BeforeDeleteItem(int pos, [MarshalAs(UnmanagedType.Interface)] IProbePathItem pItem);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		void OnItemChange(int pos, [MarshalAs(UnmanagedType.Interface)] IProbePathItem pItem);
		/// <summary>
		/// Receives the new lock state as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		void OnLockStateChanged(bool isLocked);
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnItemDeleted();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
		void OnItemPositionMeasured(int pos, [MarshalAs(UnmanagedType.Interface)] IProbePathItem pItem);
	}

	/// <summary>
	/// Each delegate mirrors one _IProbePathEvents method's parameters, so a handler matches the
	/// event it is attached to. ComVisible(false) keeps these types out of COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IProbePathEvents_BeforeDeleteItemEventHandler(int pos, [MarshalAs(UnmanagedType.Interface)] IProbePathItem pItem);

	[ComVisible(false)]
	public delegate void _IProbePathEvents_OnAddItemEventHandler(int pos, [MarshalAs(UnmanagedType.Interface)] IProbePathItem pItem);

	[ComVisible(false)]
	public delegate void _IProbePathEvents_OnGlobalChangeEventHandler();

	[ComVisible(false)]
	public delegate void _IProbePathEvents_OnItemChangeEventHandler(int pos, [MarshalAs(UnmanagedType.Interface)] IProbePathItem pItem);

	[ComVisible(false)]
	public delegate void _IProbePathEvents_OnItemDeletedEventHandler();

	[ComVisible(false)]
	public delegate void _IProbePathEvents_OnItemPositionMeasuredEventHandler(int pos, [MarshalAs(UnmanagedType.Interface)] IProbePathItem pItem);

	[ComVisible(false)]
	public delegate void _IProbePathEvents_OnLockStateChangedEventHandler(bool isLocked);

	/// <summary>
	/// Values fall into three ranges: AUTO names use 0x1000 to 0x100E, USER names 0x2000 to 0x2002,
	/// and MARKER names 0x4000 to 0x4003, with UNDEFINED at 0. The MARKER subtype order matches
	/// pplMarkerType, with SURFACE 1, EDGE 2 and END 3.
	/// </summary>
	public enum mspPointDefinition
	{
		mspPOINTDEFINITION_AUTO_ROTATION_END = 0x100E,
		mspPOINTDEFINITION_AUTO_ROTATION_START = 0x100D,
		mspPOINTDEFINITION_AUTO_START_END_LINK = 0x100A,
		mspPOINTDEFINITION_AUTOAPPROACH = 0x1002,
		mspPOINTDEFINITION_AUTOLINK = 0x1001,
		mspPOINTDEFINITION_AUTOLINK_ORIENTATION = 0x100C,
		mspPOINTDEFINITION_AUTOLINKIN = 0x1004,
		mspPOINTDEFINITION_AUTOLINKOUT = 0x1005,
		mspPOINTDEFINITION_AUTOMEASURE = 0x1000,
		mspPOINTDEFINITION_AUTOMEASURE_ORIENTATION = 0x100B,
		mspPOINTDEFINITION_AUTORETRACT = 0x1003,
		mspPOINTDEFINITION_AUTOSAFEIN = 0x1006,
		mspPOINTDEFINITION_AUTOSAFEOUT = 0x1007,
		mspPOINTDEFINITION_AUTOSAFEPLANEIN = 0x1008,
		mspPOINTDEFINITION_AUTOSAFEPLANEOUT = 0x1009,
		mspPOINTDEFINITION_MARKER = 0x4000,
		mspPOINTDEFINITION_MARKER_EDGE = 0x4002,
		mspPOINTDEFINITION_MARKER_END = 0x4003,
		mspPOINTDEFINITION_MARKER_SURFACE = 0x4001,
		mspPOINTDEFINITION_UNDEFINED = 0,
		mspPOINTDEFINITION_USER = 0x2000,
		mspPOINTDEFINITION_USERDYNAMIC_LINK = 0x2002,
		mspPOINTDEFINITION_USERLINK = 0x2001
	}

	/// <summary>
	/// Only FLUSH_QUEUE (1) is defined besides UNKNOWN (0).
	/// </summary>
	public enum pplCommandType
	{
		ct_FLUSH_QUEUE = 1,
		ct_UNKNOWN = 0
	}

	/// <summary>
	/// UNKNOWN is 0, so a default-initialised value reads as unknown.
	/// </summary>
	public enum pplMarkerType
	{
		mt_EDGE = 2,
		mt_ITEM_END = 3,
		mt_SURFACE = 1,
		mt_UNKNOWN = 0
	}
}
