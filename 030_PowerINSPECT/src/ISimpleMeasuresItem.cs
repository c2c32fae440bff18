/*
 * Declares the .NET view of a COM dual interface for a sequence item that records measurements, so
 * managed code can read and change its settings, probe path, nominals and results inside the host
 * application. None of the members has a managed body. Each is marked InternalCall with a runtime
 * code type, so the runtime's COM interop layer forwards every call through the interface with
 * this Guid. Arguments are marshaled as BSTRs, VARIANTs and interface pointers. Many members take
 * a measure VARIANT that selects which recorded measurement the call applies to. Vtable slots
 * follow declaration order, so members and their accessors must keep their current order.
 */
namespace PowerINSPECT { 
	#region Dependencies 
	using System; 
	using System.Runtime.CompilerServices; 
	using System.Runtime.InteropServices; 

	using PROBEPATHLIB; 

	using pwiCOMGeometry; 
	#endregion 

	#region Disp-Interfaces 
	#endregion 

	#region Interfaces 

	/// <summary>
	/// Interface ISimpleMeasuresItem 
	/// </summary> 
	[ComImport, TypeLibType((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), Guid("4FD534C3-726D-40F3-AFDA-315DD1903B98")]
	public interface ISimpleMeasuresItem : IGeometricItem { 
		#region Methods and Properties 

		/// <summary>
		/// Property Name 
		/// </summary>
		[DispId(1610743808)]
		string Name {
			// The getter's BSTR is turned into a managed string by interop. The getter, the setter
			// and the property share one DispId, so late-bound callers reach both accessors
			// through that id and choose between them with the get or put flag.
			[DispId(1610743808)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter's slot comes right after the getter's, matching the property-get and
			// property-put order. Swapping the two accessors would send assignments to the get
			// slot.
			[DispId(1610743808)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Property Group 
		/// </summary>
		[DispId(1610743810)]
		PowerINSPECT.ISequenceGroup Group {
			// Only a getter is declared, so C# code cannot assign Group. A null pointer returned
			// by COM arrives as a null reference.
			[DispId(1610743810)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property Features 
		/// </summary>
		[DispId(1610743811)]
		PowerINSPECT.Features Features {
			// The Features collection comes back as an interface pointer wrapped by the runtime.
			// Because there is no setter slot, the next slot belongs to the Links getter.
			[DispId(1610743811)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property Links 
		/// </summary>
		[DispId(1610743812)]
		PowerINSPECT.Links Links {
			// This is a read-only interface result, like Features and Parameters, and it is
			// marshaled as an interface rather than as IDispatch.
			[DispId(1610743812)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property Parameters 
		/// </summary>
		[DispId(1610743813)]
		PowerINSPECT.Parameters Parameters {
			// This getter is typed to the Parameters interface, so its members can be called
			// without a cast. A null pointer from COM arrives as null.
			[DispId(1610743813)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property Properties 
		/// </summary>
		[DispId(1610743814)]
		PowerINSPECT.Properties Properties {
			// The getter is read-only and typed, and it is declared in the same way as the other
			// collection properties above it.
			[DispId(1610743814)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property AcceptPoints 
		/// </summary>
		[DispId(1610743815)]
		bool AcceptPoints {
			// No MarshalAs is given here, so the bool uses interop's default for COM interface
			// members: a VARIANT_BOOL in which true travels as -1.
			[DispId(1610743815)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property ResultValid 
		/// </summary>
		[IndexerName("ResultValid")]
		[DispId(1610743816)]
		bool this[
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measure
		] {
			// IndexerName makes this the COM property ResultValid with one argument. C# callers
			// write item[measure], while late-bound callers use the name ResultValid. The measure
			// travels as a VARIANT, so any boxed value can be passed.
			[DispId(1610743816)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Method ReplayWithPoints 
		/// </summary>
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ReplayWithPoints(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measure
			, [In, MarshalAs(UnmanagedType.Struct)] 
			object ProbeDiameter
			, [In, MarshalAs(UnmanagedType.Struct)] 
			object CMMPoints
			, [In] 
			int combination_of_REPLAYPOINTSFLAGS
		);

		/// <summary>
		/// Method Invalidate 
		/// </summary>
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Invalidate(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measure
		);

		/// <summary>
		/// Method RefreshCNCProbePath 
		/// </summary>
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool RefreshCNCProbePath();

		/// <summary>
		/// Method ShowInProbeChangeWizardList 
		/// </summary>
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ShowInProbeChangeWizardList();

		/// <summary>
		/// Property TypeName 
		/// </summary>
		[DispId(1610743826)]
		string TypeName {
			// TypeName is a read-only BSTR with no setter slot. ReplayWithPoints above it takes
			// three VARIANTs and a plain int, and the int is passed by value with no marshaling
			// attribute.
			[DispId(1610743826)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property CNCProbePath 
		/// </summary>
		[DispId(1610743827)]
		object CNCProbePath {
			// The getter is typed as object and marshaled as IDispatch, so the result is a
			// late-bound COM object. Callers cast it to an interface they know or use dynamic
			// dispatch.
			[DispId(1610743827)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The value is sent as an IDispatch pointer, so a managed object passed here must be
			// one that interop can expose through IDispatch. A null reference is sent as a null
			// pointer.
			[DispId(1610743827)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Method CopyAndAttachProbePath 
		/// </summary>
		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath(
			[In, MarshalAs(UnmanagedType.IDispatch)] 
			object val
		);

		/// <summary>
		/// Property ContainsMachineConfiguration 
		/// </summary>
		[DispId(1610743830)]
		bool ContainsMachineConfiguration {
			// This is a read-only VARIANT_BOOL flag with no setter slot. It is declared just
			// before the MachineConfiguration getter and setter pair.
			[DispId(1610743830)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property MachineConfiguration 
		/// </summary>
		[DispId(1610743831)]
		MachineOrientationData MachineConfiguration {
			// Unlike the IDispatch properties, this getter is typed as MachineOrientationData and
			// marshaled as an interface. Its members can therefore be called without late binding.
			[DispId(1610743831)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter passes the interface pointer In only. Its DispId must stay equal to the
			// getter's for late-bound puts to find it.
			[DispId(1610743831)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Property CNCProbePathFaults 
		/// </summary>
		[DispId(1610743833)]
		object CNCProbePathFaults {
			// The getter returns an object marshaled as IDispatch, and no setter is declared. The
			// caller must know or discover the runtime type before using the result.
			[DispId(1610743833)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property CanContainCNCProbePath 
		/// </summary>
		[DispId(1610743834)]
		bool CanContainCNCProbePath {
			// This read-only flag is a VARIANT_BOOL with no setter slot.
			[DispId(1610743834)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Method GetCMMPointArray 
		/// </summary>
		[DispId(1610743835)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetCMMPointArray(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measure
			, [MarshalAs(UnmanagedType.Struct)] 
			out object ProbeDiameter
			, [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object arrayOfPoint
		);

		/// <summary>
		/// Property Visible 
		/// </summary>
		[DispId(1610743836)]
		bool Visible {
			// In GetCMMPointArray above, ProbeDiameter is an out VARIANT written only by the
			// callee. arrayOfPoint is In and Out, so the caller's variant is sent to the callee
			// and may be replaced with new contents on return.
			[DispId(1610743836)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// [param: In] on this bool setter only states the direction of the value. The value is
			// copied to the callee as a VARIANT_BOOL and nothing is returned.
			[DispId(1610743836)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Property CanOutputToReport 
		/// </summary>
		[DispId(1610743838)]
		bool CanOutputToReport {
			// CanOutputToReport is read-only. The writable OutputToReport pair, whose getter and
			// setter use the next DispId, comes after it.
			[DispId(1610743838)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property OutputToReport 
		/// </summary>
		[DispId(1610743839)]
		bool OutputToReport {
			// The getter and the setter share DispId 1610743839, and the getter must stay first.
			[DispId(1610743839)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter for OutputToReport is a plain VARIANT_BOOL In parameter and has no return
			// value.
			[DispId(1610743839)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Method Delete 
		/// </summary>
		[DispId(1610743841)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Delete();

		/// <summary>
		/// Method Move 
		/// </summary>
		[DispId(1610743842)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Move(
			[In] 
			int newPos
			, [In, Optional, MarshalAs(UnmanagedType.Struct)] 
			object newparentgroup
			, [In, Optional, MarshalAs(UnmanagedType.Struct)] 
			object measure
		);

		/// <summary>
		/// Property Index 
		/// </summary>
		[DispId(1610743843)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int get_Index(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] 
			object measure
		);

		/// <summary>
		/// Method Refresh 
		/// </summary>
		[DispId(1610743844)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Refresh();

		/// <summary>
		/// Method NotifyContentsChange 
		/// </summary>
		[DispId(1610743845)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void NotifyContentsChange();

		/// <summary>
		/// Method CopyMeasure 
		/// </summary>
		[DispId(1610743846)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CopyMeasure(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measureSrc
			, [In, MarshalAs(UnmanagedType.Struct)] 
			object measureDst
			, [In] 
			bool bRecursive
		);

		/// <summary>
		/// Property MeasureDate 
		/// </summary>
		[DispId(1610743847)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		DateTime get_MeasureDate(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measure
		);

		/// <summary>
		/// Property UniqueID 
		/// </summary>
		[DispId(1610743849)]
		int UniqueID {
			// get_Index and get_MeasureDate above take a measure argument, so they are declared as
			// plain methods. UniqueID takes no argument and can be an ordinary read-only C#
			// property. Its int is a 32-bit COM long.
			[DispId(1610743849)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Method XMLOutput 
		/// </summary>
		[DispId(1610743851)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void XMLOutput(
			[In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object xmlStream
			, [In] 
			int flag
			, [In, MarshalAs(UnmanagedType.Struct)] 
			object options
		);

		/// <summary>
		/// Property CNCProbingStrategy 
		/// </summary>
		[DispId(1610743852)]
		object CNCProbingStrategy {
			// XMLOutput above passes xmlStream by ref as a VARIANT in both directions, so the
			// caller's variable may hold a different value after the call. This getter returns a
			// late-bound IDispatch object.
			[DispId(1610743852)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter sends an IDispatch pointer. A null reference is sent as a null pointer.
			[DispId(1610743852)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Method UpdateProbePath 
		/// </summary>
		[DispId(1610743854)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool UpdateProbePath(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measure
		);

		/// <summary>
		/// Method GetCMMtoLocalTransform 
		/// </summary>
		[DispId(1610743855)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetCMMtoLocalTransform(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measure
			, [MarshalAs(UnmanagedType.Interface)] 
			out pwiCOMGeometry.ITransform2 transform
		);

		/// <summary>
		/// Property DefinitionDatumItem 
		/// </summary>
		[DispId(1610743856)]
		PowerINSPECT.ISequenceItem DefinitionDatumItem {
			// GetCMMtoLocalTransform above returns its ITransform2 through an out parameter, so
			// the caller need not initialise the variable. This getter returns a typed
			// ISequenceItem interface.
			[DispId(1610743856)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property Comment 
		/// </summary>
		[DispId(1610743857)]
		string Comment {
			// The Comment getter returns a BSTR that interop turns into a managed string.
			[DispId(1610743857)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter marshals the string In as a BSTR. A null string is sent as a null BSTR.
			[DispId(1610743857)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Method GetCMMPointDeviation 
		/// </summary>
		[DispId(1610743859)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetCMMPointDeviation(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object a_measure
			, [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object a_deviation_array
		);

		/// <summary>
		/// Method SetupNominalsFromMeasure 
		/// </summary>
		[DispId(1610743860)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetupNominalsFromMeasure(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measure
		);

		/// <summary>
		/// Method Clone 
		/// </summary>
		[DispId(1610743861)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PowerINSPECT.ISequenceItem Clone();

		/// <summary>
		/// Property ActivePositioningMatrix 
		/// </summary>
		[DispId(1610743862)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool get_ActivePositioningMatrix(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object meas
			, [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object coef3x4
		);

		/// <summary>
		/// Method GetCalculationFailDetails 
		/// </summary>
		[DispId(1610743864)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCalculationFailDetails(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object meas
		);

		/// <summary>
		/// Method HasResultCalculationFailed 
		/// </summary>
		[DispId(1610743865)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool HasResultCalculationFailed(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object meas
		);

		/// <summary>
		/// Method is_transformable 
		/// </summary>
		[DispId(1610743866)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool is_transformable();

		/// <summary>
		/// Method transform 
		/// </summary>
		[DispId(1610743867)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void transform(
			[In, MarshalAs(UnmanagedType.Interface)] 
			pwiCOMGeometry.ITransform transform
			, [In, MarshalAs(UnmanagedType.Interface)] 
			PowerINSPECT.Feature lcs
			, [In] 
			bool create_new
		);

		/// <summary>
		/// Method transform_by_matrix 
		/// </summary>
		[DispId(1610743868)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void transform_by_matrix(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object coefficients
			, [In, MarshalAs(UnmanagedType.Interface)] 
			PowerINSPECT.Feature lcs
			, [In] 
			bool create_new
		);

		/// <summary>
		/// Property SourceProbeAndParametersName 
		/// </summary>
		[DispId(1610743869)]
		string SourceProbeAndParametersName {
			// transform and transform_by_matrix above both take an lcs Feature and a create_new
			// bool. One takes an ITransform interface and the other takes the coefficients as a
			// VARIANT. This getter is a read-only BSTR.
			[DispId(1610743869)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property BestFittedActivePositioningMatrix 
		/// </summary>
		[DispId(1610743870)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool get_BestFittedActivePositioningMatrix(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object meas
			, [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object coef3x4
		);

		/// <summary>
		/// Property CanBeDeleted 
		/// </summary>
		[DispId(1610743871)]
		bool CanBeDeleted {
			// get_BestFittedActivePositioningMatrix above passes coef3x4 by ref as a VARIANT in
			// both directions, like get_ActivePositioningMatrix. Its bool return is separate from
			// the data written into coef3x4.
			[DispId(1610743871)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property CanCopyResults 
		/// </summary>
		[DispId(1610743872)]
		bool CanCopyResults {
			// CopyMeasure above takes a source measure, a destination measure and a bRecursive
			// flag. This read-only VARIANT_BOOL is declared separately from that method.
			[DispId(1610743872)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property TransferTargetUniqueIDs 
		/// </summary>
		[DispId(1610743874)]
		UniqueIDs TransferTargetUniqueIDs {
			// The getter returns a typed UniqueIDs interface, and no setter is declared.
			[DispId(1610743874)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property NominalEntity 
		/// </summary>
		[DispId(1610809344)]
		ICADEntity NominalEntity {
			// DispIds from here on lie in a different numeric range from the members above.
			// Late-bound calls work only while each value exactly matches the one the COM server
			// exposes.
			[DispId(1610809344)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter passes the ICADEntity pointer In. A null reference is sent as a null
			// pointer.
			[DispId(1610809344)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Property LocalCoordinateSystem 
		/// </summary>
		[DispId(1610809346)]
		PowerINSPECT.Feature LocalCoordinateSystem {
			// This property is typed as the same Feature interface that transform and
			// transform_by_matrix take as their lcs argument.
			[DispId(1610809346)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter sends the Feature interface pointer In only. Its slot must stay right
			// after the getter's.
			[DispId(1610809346)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Property SupportsLocalCoordinateSystem 
		/// </summary>
		[DispId(1610809348)]
		bool SupportsLocalCoordinateSystem {
			// This is a read-only VARIANT_BOOL with no setter slot.
			[DispId(1610809348)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property UseNominals 
		/// </summary>
		[DispId(1610809349)]
		bool UseNominals {
			// UseNominals is a writable VARIANT_BOOL whose getter and setter share DispId
			// 1610809349.
			[DispId(1610809349)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter takes the bool In and returns nothing.
			[DispId(1610809349)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Property BagOfPoints 
		/// </summary>
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBagOfPoints get_BagOfPoints(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object measure
		);

		/// <summary>
		/// Property PointSources 
		/// </summary>
		[DispId(1610809352)]
		PointSourcesLink PointSources {
			// get_BagOfPoints above takes a measure, so it is a method returning an IBagOfPoints
			// interface. PointSources takes no argument and is a typed read-only property.
			[DispId(1610809352)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Property ParameterSimpleMeasuresBehaviour 
		/// </summary>
		[DispId(1610874880)]
		IParameter1 ParameterSimpleMeasuresBehaviour {
			// This is the last declared slot. Appending members after it leaves the existing slot
			// positions unchanged, while inserting earlier would shift every later vtable slot.
			[DispId(1610874880)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		#endregion 
	} 
	#endregion 

	#region TypeInfo-Helper 
	#endregion 

	#region Delegates 
	#endregion 
} 
