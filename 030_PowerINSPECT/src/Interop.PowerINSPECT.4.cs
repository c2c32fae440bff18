/*
 * Declares four COM interfaces that the runtime binds to existing COM objects by interface GUID.
 * Each is marked dual and dispatchable, so calls can go through the vtable or through IDispatch by
 * DispId. Parameters typed object are marshalled as VARIANTs, so arrays, numbers or COM objects
 * can cross without a fixed managed type. The interfaces hold no state, and each call goes
 * straight to the COM object behind the reference. A ComImport interface's vtable is laid out from
 * its own declarations in order, so reordering members changes which native slot each call
 * reaches.
 */
namespace PowerINSPECT
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;

	/// <summary>
	/// Instances come only from COM. Casting a COM object to this type runs QueryInterface with the
	/// GUID below, and a mismatch throws InvalidCastException.
	/// </summary>
	[ComImport]
	[Guid("1609D016-4A50-11D2-8410-C0FD0D000000")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface ICADViewStateItem : ISequenceItem
	{
		/// <summary>
		/// MarshalAs Struct on an object parameter sends it as a VARIANT, while the trailing int
		/// goes by value as a plain integer.
		/// </summary>
		[DispId(0x60030009)]
		bool ReplayWithPoints([In][MarshalAs(UnmanagedType.Struct)] object measure, [In][MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In][MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
		[DispId(0x6003000a)]
		bool Invalidate([In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(0x6003000c)]
		bool RefreshCNCProbePath();
		[DispId(0x60030010)]
		bool ShowInProbeChangeWizardList();
		[DispId(0x60030015)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
		/// <summary>
		/// ProbeDiameter is out-only, so no caller value is sent. arrayOfPoint is an in/out VARIANT
		/// by reference, so the callee may replace what the caller passed.
		/// </summary>
		[DispId(0x6003001b)]
		void GetCMMPointArray([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
		[DispId(0x60030021)]
		void Delete();
		/// <summary>
		/// Because newparentgroup and measure are object parameters marked Optional, C# callers may
		/// omit them. C# then passes Type.Missing, which reaches COM as a missing-argument VARIANT.
		/// </summary>
		[DispId(0x60030022)]
		void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
		/// <summary>
		/// SpecialName flags this as a property getter. Since it takes an argument, it is a
		/// parameterized COM property, which C# can only call as a method.
		/// </summary>
		[DispId(0x60030023), SpecialName]
		int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(0x60030024)]
		void Refresh();
		[DispId(0x60030025)]
		void NotifyContentsChange();
		[DispId(0x60030026)]
		void CopyMeasure([In][MarshalAs(UnmanagedType.Struct)] object measureSrc, [In][MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
		/// <summary>
		/// The DateTime result arrives as an OLE Automation DATE and is converted by the
		/// marshaller.
		/// </summary>
		[DispId(0x60030027), SpecialName]
		DateTime get_MeasureDate([In][MarshalAs(UnmanagedType.Struct)] object measure);
		/// <summary>
		/// xmlStream is an in/out VARIANT, so the callee may write into it or replace it.
		/// </summary>
		[DispId(0x6003002b)]
		void XMLOutput([In, Out][MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In][MarshalAs(UnmanagedType.Struct)] object options);
		[DispId(0x6003002e)]
		bool UpdateProbePath([In][MarshalAs(UnmanagedType.Struct)] object measure);
		/// <summary>
		/// The out interface pointer comes back wrapped in a runtime callable wrapper.
		/// </summary>
		[DispId(0x6003002f)]
		void GetCMMtoLocalTransform([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
		[DispId(0x60030033)]
		void GetCMMPointDeviation([In][MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out][MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
		[DispId(0x60030034)]
		void SetupNominalsFromMeasure([In][MarshalAs(UnmanagedType.Struct)] object measure);
		/// <summary>
		/// The result is typed as ISequenceItem. Getting a more specific interface needs a cast,
		/// which runs QueryInterface.
		/// </summary>
		[DispId(0x60030035)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISequenceItem Clone();
		/// <summary>
		/// The bool result comes with coef3x4 passed by reference, so the callee can fill the
		/// caller's VARIANT.
		/// </summary>
		[DispId(0x60030036), SpecialName]
		bool get_ActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In, Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
		/// <summary>
		/// The returned BSTR is converted to a managed string and freed by the marshaller.
		/// </summary>
		[DispId(0x60030038)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCalculationFailDetails([In][MarshalAs(UnmanagedType.Struct)] object meas);
		[DispId(0x60030039)]
		bool HasResultCalculationFailed([In][MarshalAs(UnmanagedType.Struct)] object meas);
		[DispId(0x6003003a)]
		bool is_transformable();
		/// <summary>
		/// transform takes a transform object, while transform_by_matrix below takes raw
		/// coefficients in a VARIANT. Both take the same lcs and create_new arguments.
		/// </summary>
		[DispId(0x6003003b)]
		void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
		[DispId(0x6003003c)]
		void transform_by_matrix([In][MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
		[DispId(0x6003003e), SpecialName]
		bool get_BestFittedActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In, Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
		/// <summary>
		/// DispId 0x60040000 starts a new range after the run ending at 0x6003003e. This member and
		/// ApplyViewSettings are the only ones in this interface outside that run.
		/// </summary>
		[DispId(0x60040000)]
		void RecordViewSettings();
		[DispId(0x60040001)]
		void ApplyViewSettings();
	}

	/// <summary>
	/// Its members match ICADViewStateItem slot for slot and DispId for DispId, except the last
	/// two.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[Guid("8A1C0BAF-787C-4E87-A28C-28D722680E5D")]
	public interface ICMMDatumItem : ISecondaryDatumItem
	{
		[DispId(0x60030009)]
		bool ReplayWithPoints([In][MarshalAs(UnmanagedType.Struct)] object measure, [In][MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In][MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
		[DispId(0x6003000a)]
		bool Invalidate([In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(0x6003000c)]
		bool RefreshCNCProbePath();
		[DispId(0x60030010)]
		bool ShowInProbeChangeWizardList();
		[DispId(0x60030015)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
		[DispId(0x6003001b)]
		void GetCMMPointArray([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out][MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
		[DispId(0x60030021)]
		void Delete();
		[DispId(0x60030022)]
		void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(0x60030023), SpecialName]
		int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(0x60030024)]
		void Refresh();
		[DispId(0x60030025)]
		void NotifyContentsChange();
		[DispId(0x60030026)]
		void CopyMeasure([In][MarshalAs(UnmanagedType.Struct)] object measureSrc, [In][MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
		[DispId(0x60030027), SpecialName]
		DateTime get_MeasureDate([In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(0x6003002b)]
		void XMLOutput([In, Out][MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In][MarshalAs(UnmanagedType.Struct)] object options);
		[DispId(0x6003002e)]
		bool UpdateProbePath([In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(0x6003002f)]
		void GetCMMtoLocalTransform([In][MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
		[DispId(0x60030033)]
		void GetCMMPointDeviation([In][MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out][MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
		[DispId(0x60030034)]
		void SetupNominalsFromMeasure([In][MarshalAs(UnmanagedType.Struct)] object measure);
		[DispId(0x60030035)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISequenceItem Clone();
		[SpecialName, DispId(0x60030036)]
		bool get_ActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In, Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
		[DispId(0x60030038)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCalculationFailDetails([In][MarshalAs(UnmanagedType.Struct)] object meas);
		[DispId(0x60030039)]
		bool HasResultCalculationFailed([In][MarshalAs(UnmanagedType.Struct)] object meas);
		[DispId(0x6003003a)]
		bool is_transformable();
		[DispId(0x6003003b)]
		void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
		[DispId(0x6003003c)]
		void transform_by_matrix([In][MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
		[DispId(0x6003003e), SpecialName]
		bool get_BestFittedActivePositioningMatrix([In][MarshalAs(UnmanagedType.Struct)] object meas, [In, Out][MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
		/// <summary>
		/// Here measure is typed as the measure interface rather than a VARIANT, so callers must
		/// pass an object of that interface. This DispId repeats one in ICADViewStateItem, which is
		/// allowed because DispIds only need to be unique within one interface.
		/// </summary>
		[DispId(0x60040000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		pwiCOMGeometry.ITransform2 TransformationTo([In, MarshalAs(UnmanagedType.Interface)] IWorkplaneItem to, [In, MarshalAs(UnmanagedType.Interface)] measure measure);
		[DispId(0x60040001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		pwiCOMGeometry.ITransform2 TransformationFrom([In, MarshalAs(UnmanagedType.Interface)] IWorkplaneItem from, [In, MarshalAs(UnmanagedType.Interface)] measure measure);
	}

	/// <summary>
	/// This interface derives from no other interop interface, so its first method takes the vtable
	/// slot right after IDispatch's.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[Guid("ECBAEF0D-43DD-4284-954F-CA78DE11081C")]
	public interface ICNCProbePathParameters
	{
		[DispId(0x60030005)]
		void ReverseDirectionVector();
		[DispId(0x60030006)]
		bool RefreshCNCProbePath();
		/// <summary>
		/// Both enum arguments cross as their underlying integer values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
		void SetStrategyMethod([In] PWI_StrategyType strategy_type, [In] PWI_MethodTemplate method_template);
	}

	/// <summary>
	/// Unlike the other three, this interface is not flagged FNonExtensible.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("691F84FE-5E7D-4203-8D43-8E7032DB3E36")]
	public interface ICVRImageKeeper
	{
		/// <summary>
		/// With no PreserveSig, a failing HRESULT from this call surfaces as a COMException instead
		/// of a return value.
		/// </summary>
		[DispId(0x60030000)]
		void GenerateImages();
	}
}
