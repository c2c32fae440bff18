/*
 * Declares COM interop interfaces for a probe path library: positional and active-move path items,
 * the item collection, machine configuration, scan items with their collection, and scan
 * instructions, including a circular scan. Every member is InternalCall on a [ComImport]
 * interface, so each call goes through the runtime-callable wrapper to the COM object. Derived
 * interfaces redeclare inherited members with new because the runtime builds a ComImport
 * interface's vtable only from the members declared on it, in declaration order after the
 * IDispatch slots. Get and set pairs share one DispId, so late-bound callers see a single
 * property. The collections hand back COM enumerators as IEnumerator, so foreach works over them.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PROBEPATHLIB
{
	/// <summary>
	/// Extends the positional item with an approach vector and an outer-material direction. The
	/// first seven members repeat IProbePathPositionalItem in the same order and with the same
	/// DispIds, so their slots line up with the inherited part of the COM vtable. ApproachVector
	/// and OuterMaterialDirection follow them. Moving or dropping any redeclared member would shift
	/// every later slot and send calls to the wrong COM method.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("82F0D002-EEB5-11D3-A052-0060B057490A")]
	public interface IProbePathItemActiveMove : IProbePathPositionalItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		new void TransformTo([In][MarshalAs(UnmanagedType.Interface)] ITransform transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		new void TransformFrom([In][MarshalAs(UnmanagedType.Interface)] ITransform transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IPoint3D get_Position();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		new void set_Position([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IPoint3D get_AbsolutePosition();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		new void set_AbsolutePosition([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		new void RecordMeasuredPositionAndVector([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K, [In] double probe_diameter);

		/// <summary>
		/// The own DispIds start at 1610874880 (0x60030000), one step above the 0x6002xxxx range of
		/// the inherited members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874880)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUnitVector3D get_ApproachVector();
		/// <summary>
		/// The getter returns IUnitVector3D, but the setter takes an object marshaled as a VARIANT.
		/// Callers pass the value boxed, and the COM object decides which kinds of value it
		/// accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874880)]
		void set_ApproachVector([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874882)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUnitVector3D get_OuterMaterialDirection();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874882)]
		void set_OuterMaterialDirection([In][MarshalAs(UnmanagedType.Struct)] object pVal);
	}

	/// <summary>
	/// An ordered collection of probe path items addressed by integer position. Insert takes a
	/// ProbeItemType and returns an IProbePathItem, so the caller never hands in an existing item.
	/// Remove takes a position as well.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("82F0D004-EEB5-11D3-A052-0060B057490A")]
	public interface IProbePathItems : IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the COM IEnumVARIANT in an
		/// IEnumerator, which is what lets foreach iterate the collection. FRestricted hides the
		/// member from type-library browsers and scripting, not from .NET callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		new IEnumerator GetEnumerator();

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		/// <summary>
		/// When a C# caller omits atPos, DefaultParameterValue sends -1. How -1 is interpreted is
		/// up to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(4)]
		IProbePathItem Insert([In] ProbeItemType type, [In][Optional][DefaultParameterValue(-1)] int atPos);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Remove(int atPos);
	}

	/// <summary>
	/// Copy takes the ProbePathMachineConfiguration type and marshals it as an interface pointer.
	/// It is redeclared together with TransformTo and TransformFrom, and they keep their order so
	/// the slots match.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("76379A70-2983-4EA2-9A83-B61ED7E92CCF")]
	public interface IProbePathMachineConfiguration : IProbePathItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		new void Copy([In][MarshalAs(UnmanagedType.Interface)] ProbePathMachineConfiguration machine_configuration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		new void TransformTo([In][MarshalAs(UnmanagedType.Interface)] ITransform transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		new void TransformFrom([In][MarshalAs(UnmanagedType.Interface)] ITransform transform);
	}

	/// <summary>
	/// The base for path items that carry a point. Position and AbsolutePosition each read back an
	/// IPoint3D and are written through a VARIANT setter. RecordMeasuredPositionAndVector takes
	/// plain doubles, so recording a measurement needs no geometry objects.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("82F0D000-EEB5-11D3-A052-0060B057490A")]
	public interface IProbePathPositionalItem : IProbePathItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		new void TransformTo([In][MarshalAs(UnmanagedType.Interface)] ITransform transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		new void TransformFrom([In][MarshalAs(UnmanagedType.Interface)] ITransform transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPoint3D get_Position();
		/// <summary>
		/// The getter and setter share DispId 1610809350 because IDispatch treats a property get
		/// and a property put on one DispId as one property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		void set_Position([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPoint3D get_AbsolutePosition();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		void set_AbsolutePosition([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		/// <summary>
		/// The seven doubles go by value in the order X, Y, Z, I, J, K, probe_diameter. The vtable
		/// call binds by position, not by name, so reordering these parameters would silently
		/// change what the COM side receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		void RecordMeasuredPositionAndVector([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K, [In] double probe_diameter);
	}

	/// <summary>
	/// A path item that holds a scan. Points cross as flat SAFEARRAYs of doubles: AddPoints sends
	/// an array in, GetPoints returns one through its out parameter, and ClearPoints takes no
	/// arguments. TransformTo and TransformFrom come after the point members in vtable order and
	/// must stay last.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("601D2A76-2456-4986-8CCE-F01FF3108272")]
	public interface IProbePathScanItem : IProbePathItem
	{
		/// <summary>
		/// The scan instruction of this item; cast it to the IScanOn* interface of its kind.
		/// </summary>
		[DispId(1610809344)]
		IScanInstruction ScanInstruction
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809344)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The managed double[] is copied into a SAFEARRAY of VT_R8 for the call. Changes made to
		/// the managed array afterwards are not seen by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		void AddPoints([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] double[] data);

		/// <summary>
		/// ScanInstruction holds DispId 1610809344, so AddPoints starts one past it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		void ClearPoints();

		/// <summary>
		/// A fresh managed array is built from the returned SAFEARRAY on each call. Its length is
		/// whatever the COM object reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		void GetPoints([Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] out double[] ppSa);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		new void TransformTo([In][MarshalAs(UnmanagedType.Interface)] ITransform transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809351)]
		new void TransformFrom([In][MarshalAs(UnmanagedType.Interface)] ITransform transform);
	}

	/// <summary>
	/// The base scan instruction. ScanInstructionType reports the kind, which tells a caller which
	/// derived interface to cast to. PredictedPath exposes a ScanItems collection, and
	/// CoordinateSystem is the only settable property here. The transform methods take ITransform2,
	/// while probe path items use ITransform.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("F89CF22C-5B12-4B41-8454-32F526256F9F")]
	public interface IScanInstruction
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		void Copy([In][MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);

		/// <summary>
		/// The DispIds here start at 1610743808 (0x60010000). IScanOnCircle's own members use the
		/// 0x6002xxxx range above it.
		/// </summary>
		[DispId(1610743809)]
		ScanInstructionType ScanInstructionType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743809)]
			get;
		}

		[DispId(1610743810)]
		ScanItems PredictedPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743810)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743811)]
		ProbePathType CoordinateSystem
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743811)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743811)]
			[param: In]
			set;
		}

		/// <summary>
		/// IScanOnCircle redeclares this method, TransformScanParametersFrom, Scale and Copy with
		/// the same DispIds. Changing a DispId here means changing it there too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void TransformScanParametersTo([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void TransformScanParametersFrom([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Scale([In] double factor);
	}

	/// <summary>
	/// Scale is the only declared member. IScanItemWithPrimary and IScanItemWithSecondary redeclare
	/// it with the same DispId, so it sits in the same first custom slot on each of them.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("AD4F2164-57C9-42FC-896B-AD7F2DF44B55")]
	public interface IScanItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void Scale([In] double factor);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("03AB2A47-AC69-496F-93DF-746A24DD2B45")]
	public interface IScanItemWithPrimary : IScanItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		new void Scale([In] double factor);
	}

	/// <summary>
	/// Adds nothing beyond the redeclared Scale, so its declared layout matches
	/// IScanItemWithPrimary and IScanItem.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("5087FDF3-ABB3-4D34-973B-F25D98D344BE")]
	public interface IScanItemWithSecondary : IScanItemWithPrimary
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		new void Scale([In] double factor);
	}

	/// <summary>
	/// An ordered collection of scan items. Each of the six insert methods takes a surface point, a
	/// surface vector and an integer Tag. Some also take primary and secondary tool vectors, and
	/// the surface scans also take Width, Height, pitch and StepW. Each returns an item, and
	/// Position is optional, comes last, and defaults to -1.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("5A5E67C5-7ABE-447F-8168-F405767A7685")]
	public interface IScanItems : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IScanItem InsertScanItem(
			[In][MarshalAs(UnmanagedType.Interface)] IPoint3D surface_point,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D surface_vector,
			[In] int Tag,
			[In][Optional][DefaultParameterValue(-1)] int Position);

		/// <summary>
		/// Returns the ScanItemWithPrimary type where InsertScanItem returns the IScanItem
		/// interface. Both come back marshaled as interface pointers.
		/// </summary>
		[DispId(1610743809)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		ScanItemWithPrimary InsertScanItemWithPrimary(
			[In][MarshalAs(UnmanagedType.Interface)] IPoint3D surface_point,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D surface_vector,
			[In] int Tag,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D primary_tool_vector,
			[In][Optional][DefaultParameterValue(-1)] int Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743810)]
		ScanItemWithSecondary InsertScanItemWithSecondary(
			[In][MarshalAs(UnmanagedType.Interface)] IPoint3D surface_point,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D surface_vector,
			[In] int Tag,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D primary_tool_vector,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D secondary_tool_vector,
			[In][Optional][DefaultParameterValue(-1)] int Position);

		/// <summary>
		/// The four doubles follow Tag in the order Width, Height, pitch, StepW. They all share one
		/// type, so a swapped argument still compiles; named arguments in C# calls guard against
		/// that.
		/// </summary>
		[DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		ISurfaceScanItem InsertSurfaceScanItem(
			[In][MarshalAs(UnmanagedType.Interface)] IPoint3D surface_point,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D surface_vector,
			[In] int Tag,
			[In] double Width,
			[In] double Height,
			[In] double pitch,
			[In] double StepW,
			[In][Optional][DefaultParameterValue(-1)] int Position);

		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		SurfaceScanItemWithPrimary InsertSurfaceScanItemWithPrimary(
			[In][MarshalAs(UnmanagedType.Interface)] IPoint3D surface_point,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D surface_vector,
			[In] int Tag,
			[In] double Width,
			[In] double Height,
			[In] double pitch,
			[In] double StepW,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D primary_tool_vector,
			[In][Optional][DefaultParameterValue(-1)] int Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743813)]
		SurfaceScanItemWithSecondary InsertSurfaceScanItemWithSecondary(
			[In][MarshalAs(UnmanagedType.Interface)] IPoint3D surface_point,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D surface_vector,
			[In] int Tag,
			[In] double Width,
			[In] double Height,
			[In] double pitch,
			[In] double StepW,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D primary_tool_vector,
			[In][MarshalAs(UnmanagedType.Interface)] IVector3D secondary_tool_vector,
			[In][Optional][DefaultParameterValue(-1)] int Position);

		/// <summary>
		/// This is the same enumerator pattern as in IProbePathItems. It still occupies a vtable
		/// slot between the inserts and Remove, so the declaration order of everything here must
		/// match the COM interface.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		void Remove([In] int atPos);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		void Scale([In] double factor);

		/// <summary>
		/// Takes ITransform2, matching IScanInstruction, not the ITransform that probe path items
		/// use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		void TransformTo([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		void TransformFrom([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
	}

	/// <summary>
	/// A circular scan instruction. It redeclares Copy, TransformScanParametersTo,
	/// TransformScanParametersFrom and Scale with the DispIds of IScanInstruction. Centre, Normal
	/// and ScanStart are read-only geometry, while AngleToScan, SurfaceAngle and StepW are settable
	/// doubles.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("A747552B-2E2B-4A24-B979-8072E7C19E60")]
	public interface IScanOnCircle : IScanInstruction
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		new void Copy([In][MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		new void TransformScanParametersTo([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		new void TransformScanParametersFrom([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		new void Scale([In] double factor);

		/// <summary>
		/// The circle members use 0x6002xxxx DispIds, starting at 1610809352.
		/// </summary>
		[DispId(1610809352)]
		IPoint3D Centre
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809352)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610809353)]
		IVector3D Normal
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809353)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610809354)]
		IPoint3D ScanStart
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809354)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The get and set accessors of AngleToScan, SurfaceAngle and StepW each share one DispId,
		/// so late-bound callers see three read-write properties.
		/// </summary>
		[DispId(1610809355)]
		double AngleToScan
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809355)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809355)]
			[param: In]
			set;
		}

		[DispId(1610809356)]
		double SurfaceAngle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809356)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809356)]
			[param: In]
			set;
		}

		[DispId(1610809357)]
		double StepW
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809357)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809357)]
			[param: In]
			set;
		}
	}
}
