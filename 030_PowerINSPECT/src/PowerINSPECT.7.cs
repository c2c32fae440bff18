/*
 * Declares managed bindings for COM objects: one dual interface for workplane items and several
 * coclasses for link, measure, offset-point and parameter objects, none with a managed body. Every
 * call is forwarded by the runtime's COM interop layer. That layer passes object arguments as
 * VARIANTs and strings as BSTRs, and it turns an IEnumVARIANT into an IEnumerator. No member uses
 * PreserveSig, so a failing HRESULT from the server surfaces as an exception, not as a return
 * value.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
	/// <summary>
	/// FDual with FDispatchable lets callers reach the object both through vtable slots and through
	/// IDispatch by DispId. The GUID is the interface identifier sent to QueryInterface, so it must
	/// match the native type library exactly.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B5508F77-7B6A-45C9-8E0E-1A53B42E3C3D")]
	public interface IWorkplaneItem : ISequenceItem
	{
		/// <summary>
		/// Members map to vtable slots in declaration order, so inserting, removing or reordering
		/// any member shifts later calls onto the wrong native method. The int flag combination is
		/// passed through as a plain 32-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
		bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
		bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
		bool RefreshCNCProbePath();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
		bool ShowInProbeChangeWizardList();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
		/// <summary>
		/// The server fills ProbeDiameter. arrayOfPoint is an in/out VARIANT, so the caller passes
		/// a variable and reads the returned array from it after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
		void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
		void Delete();
		/// <summary>
		/// Both trailing parameters are optional. When a C# caller omits them, a missing-argument
		/// VARIANT is sent rather than null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
		void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
		/// <summary>
		/// A COM property that takes arguments has no C# property form, so Index appears as a
		/// getter method. Its optional measure behaves as in Move.
		/// </summary>
		[DispId(0x60020023)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
		void Refresh();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
		void NotifyContentsChange();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
		void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
		/// <summary>
		/// The OLE Automation date returned by the server is converted to DateTime by the
		/// marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)]
		DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
		/// <summary>
		/// xmlStream is marshaled as an in/out VARIANT, so whatever the server writes back replaces
		/// the caller's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
		void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)]
		bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
		/// <summary>
		/// The transform comes back as an out interface pointer typed from the separate geometry
		/// interop assembly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002f)]
		void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020033)]
		void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
		void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISequenceItem Clone();
		/// <summary>
		/// coef3x4 goes in and comes back as a VARIANT. The bool result is marshaled as
		/// VARIANT_BOOL, the COM default for interface methods.
		/// </summary>
		[DispId(0x60020036)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), Out, In] ref object coef3x4);
		/// <summary>
		/// The marshaler copies the returned BSTR into a managed string and frees the native one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020038)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020039)]
		bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003a)]
		bool is_transformable();
		/// <summary>
		/// lcs is typed as an interface, so a null argument reaches the server as a null pointer,
		/// not as an empty VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003b)]
		void transform([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003c)]
		void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
		[DispId(0x6002003e)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);
		/// <summary>
		/// Unlike most members, the other item and the measure are typed interfaces rather than
		/// VARIANTs, so only objects implementing those interfaces can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		pwiCOMGeometry.ITransform2 TransformationTo([MarshalAs(UnmanagedType.Interface), In] IWorkplaneItem to, [MarshalAs(UnmanagedType.Interface), In] measure measure);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		pwiCOMGeometry.ITransform2 TransformationFrom([MarshalAs(UnmanagedType.Interface), In] IWorkplaneItem from, [MarshalAs(UnmanagedType.Interface), In] measure measure);
	}

	/// <summary>
	/// A runtime-callable wrapper class. ClassInterface None means no class interface is generated,
	/// and each call resolves through one of the listed interfaces.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("1609CFA4-4A50-11D2-8410-C0FD0D000000")]
	public class LinksClass : ISequenceLinks, Links, IEnumerable
	{
		/// <summary>
		/// DispId 0 is DISPID_VALUE, so late-bound callers can index the object directly without
		/// naming the member.
		/// </summary>
		[DispId(0)]
		public virtual extern ISequenceLink this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
		/// IEnumerator so foreach works, and its assembly name must resolve at runtime. FRestricted
		/// hides the member from type-library browsers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Enumerable wrapper whose Add, Delete and DeleteAll forward to the native measure collection.
	/// </summary>
	[ComImport, Guid("1609CFA1-4A50-11D2-8410-C0FD0D000000"), ClassInterface(ClassInterfaceType.None)]
	public class MeasuresClass : IMeasures, Measures, IEnumerable
	{
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumerator GetEnumerator();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
		public virtual extern measure Add();
		/// <summary>
		/// Index is a VARIANT, so the interop layer forwards whatever type the caller passes
		/// without checking it.
		/// </summary>
		[DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object Index);
		[DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAll();
	}

	/// <summary>
	/// Also implements ISequenceLink, so an instance can be used wherever a single link is
	/// expected.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), DefaultMember("Features"), ComImport, Guid("1609CFA2-4A50-11D2-8410-C0FD0D000000")]
	public class MultipleLinkClass : ISequenceMultipleLink, MultipleLink, ISequenceLink
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] Feature pVal);
		/// <summary>
		/// which is a VARIANT and reaches the server unconverted; the bool result comes from the
		/// server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
		public virtual extern bool Remove([In, MarshalAs(UnmanagedType.Struct)] object which);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
		public virtual extern void AddAll();
		[DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
	}

	/// <summary>
	/// Like the multiple link, but each added feature can carry a double weight that GetWeight
	/// reads back.
	/// </summary>
	[ComImport, DefaultMember("Features"), ClassInterface(ClassInterfaceType.None), Guid("8267D722-2B72-4879-8458-E8D4C8D4CABF")]
	public class MultipleWeightedLinkClass : ISequenceMultipleWeightedLink, MultipleWeightedLink, ISequenceLink
	{
		[DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] Feature pVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
		public virtual extern bool Remove([MarshalAs(UnmanagedType.Struct), In] object which);
		/// <summary>
		/// Adds pVal and stores dWeight for it in a single COM call.
		/// </summary>
		[DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddWithWeight([In, MarshalAs(UnmanagedType.Interface)] Feature pVal, [In] double dWeight);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
		public virtual extern double GetWeight([In, MarshalAs(UnmanagedType.Interface)] Feature pVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
		public virtual extern void AddAll();
		/// <summary>
		/// One weight value is given for every feature added by this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
		public virtual extern void AddAllWithWeight([In] double dWeight);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
		public virtual extern void RemoveAll();
	}

	/// <summary>
	/// Exposes only enumeration, through the same DISPID_NEWENUM and custom-marshaler pattern as
	/// the other collections.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComImport, Guid("1609CFB0-4A50-11D2-8410-C0FD0D000000")]
	public class OffsetPointsClass : IOffsetPoints, OffsetPoints, IEnumerable
	{
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern IEnumerator GetEnumerator();
	}

	/// <summary>
	/// DefaultMember Value lets late-bound callers read or assign the object as if it were its
	/// value.
	/// </summary>
	[Guid("1609CFFC-4A50-11D2-8410-C0FD0D000000"), DefaultMember("Value"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class ParameterAngleQuadrantClass : IParameterAngleQuadrant, ParameterAngleQuadrant, IParameter
	{
		/// <summary>
		/// The getter and setter share one DispId; IDispatch tells them apart by the property-get
		/// or property-put invoke flag.
		/// </summary>
		[DispId(0x60030000)]
		public virtual extern double StartAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [param: In] set; }
		[DispId(0x60030002)]
		public virtual extern double EndAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] [param: In] set; }
		/// <summary>
		/// Sets both angles in one call instead of two separate property puts.
		/// </summary>
		[DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutAngles([In] double StartAngle, [In] double EndAngle);
		/// <summary>
		/// Both doubles are read by the server and then overwritten in the caller's variables.
		/// </summary>
		[DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NormaliseAngles([In, Out] ref double StartAngle, [In, Out] ref double EndAngle);
		/// <summary>
		/// Same operation shape as NormaliseAngles, but with in/out VARIANTs for callers that can
		/// only pass VARIANTs by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
		public virtual extern void NormaliseAnglesV([MarshalAs(UnmanagedType.Struct), In, Out] ref object StartAngle, [MarshalAs(UnmanagedType.Struct), In, Out] ref object EndAngle);
	}

	/// <summary>
	/// Adds enumeration through DISPID_NEWENUM and the custom marshaler to the parameter
	/// interfaces.
	/// </summary>
	[Guid("B7330785-9872-4F44-92E9-CFE333AB9D86"), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class ParameterBestFitMethodClass : IParameterBestFitMethod, ParameterBestFitMethod, IParameter, IEnumerable
	{
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ClassInterface(ClassInterfaceType.None), ComImport, Guid("1609D023-4A50-11D2-8410-C0FD0D000000")]
	public class ParameterBestFitPosPointsClass : IParameterBestFitPosPoints, ParameterBestFitPosPoints, IParameter, IEnumerable
	{
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// Returns the newly created point as a typed interface, so callers need no cast from
		/// object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
		public virtual extern ParameterBestFitPosPoint Add();
		/// <summary>
		/// pVal is passed as a VARIANT and forwarded without conversion.
		/// </summary>
		[DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object pVal);
	}

	[ComImport, DefaultMember("Value"), ClassInterface(ClassInterfaceType.None), Guid("1609D015-4A50-11D2-8410-C0FD0D000000")]
	public class ParameterBoundaryClass : IParameterBoundary, ParameterBoundary, IParameter
	{
		/// <summary>
		/// The measure is passed by value as a VARIANT, which is input-only without an [In]
		/// attribute.
		/// </summary>
		[DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Evaluate([MarshalAs(UnmanagedType.Struct)] object measure);
	}

	[ComImport, Guid("1609CFE5-4A50-11D2-8410-C0FD0D000000"), DefaultMember("Value"), ClassInterface(ClassInterfaceType.None)]
	public class ParameterCompensationMethodClass : IParameterCompensationMethod, ParameterCompensationMethod, IParameter
	{
		/// <summary>
		/// dir is marshaled as a VARIANT, so the interop layer does no type checking on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
		public virtual extern void SetDirection([In, MarshalAs(UnmanagedType.Struct)] object dir);
	}
}
