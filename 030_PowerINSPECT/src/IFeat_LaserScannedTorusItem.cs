/*
 * Declares the contract through which managed code calls a laser-scanned torus item that lives in
 * a COM server. Each call is forwarded by the runtime to the COM object behind this interface, and
 * the arguments are packed as VARIANTs, dispatch pointers or BSTRs as each attribute directs. Most
 * methods take a measure VARIANT that picks the measurement the call acts on, and several write
 * their results back into VARIANTs the caller passes by reference. The interface itself keeps no
 * state: all of it lives in the COM object.
 */
namespace PowerINSPECT
{
using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport means no managed class implements this type and the runtime binds it to an
	/// existing COM object. The flags mark it dual, so members are reachable both by vtable slot
	/// and by DispId through IDispatch. Declaration order fixes the vtable slots, so inserting,
	/// removing or reordering members would route early-bound calls to the wrong COM method.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("C334C670-2AB1-4992-BD69-4180265AD23F")]
	public interface IFeat_LaserScannedTorusItem : IGeometricLaserScannedItem
	{
		#region Methods
		/// <summary>
		/// The bool return is the COM method's retval, marshalled as VARIANT_BOOL. A failing
		/// HRESULT is raised as a COMException rather than returned as false.
		/// </summary>
		[DispId(1610743817)]
		bool ReplayWithPoints(
			[In, MarshalAs(UnmanagedType.Struct)] object measure,
			[In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter,
			[In, MarshalAs(UnmanagedType.Struct)] object CMMPoints,
			[In] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        bool Invalidate(
		    [In, MarshalAs(UnmanagedType.Struct)] object measure);
		
		[DispId(1610743820)]
		bool RefreshCNCProbePath();

		[DispId(1610743824)]
		bool ShowInProbeChangeWizardList();
		
		[DispId(1610743829)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath(
			[In, MarshalAs(UnmanagedType.IDispatch)] object val);
		
		/// <summary>
		/// ProbeDiameter is out-only, so no incoming value is sent. arrayOfPoint is in/out by
		/// reference, so the caller's VARIANT is passed in and replaced by whatever the COM method
		/// writes back.
		/// </summary>
		[DispId(1610743835)]
		void GetCMMPointArray(
			[In, MarshalAs(UnmanagedType.Struct)] object measure,
			[MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
		
		[DispId(1610743841)]
		void Delete();
		
		/// <summary>
		/// The Optional attribute lets callers leave out the parent group and measure arguments.
		/// </summary>
		[DispId(1610743842)]
		void Move(
			[In] int newPos,
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup,
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
		
		[DispId(1610743843)]
		int get_Index(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
		
		[DispId(1610743844)]
		void Refresh();
		
		[DispId(1610743845)]
		void NotifyContentsChange();
		
		[DispId(1610743846)]
		void CopyMeasure(
			[In, MarshalAs(UnmanagedType.Struct)] object measureSrc,
			[In, MarshalAs(UnmanagedType.Struct)] object measureDst,
			[In] bool bRecursive);
		
		/// <summary>
		/// The COM DATE result is converted to System.DateTime by the marshaller.
		/// </summary>
		[DispId(1610743847)]
		System.DateTime get_MeasureDate(
			[In, MarshalAs(UnmanagedType.Struct)] object measure);
		
		[DispId(1610743851)]
		void XMLOutput(
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream,
			[In] int flag,
			[In, MarshalAs(UnmanagedType.Struct)] object options);
		
		[DispId(1610743854)]
		bool UpdateProbePath(
			[In, MarshalAs(UnmanagedType.Struct)] object measure);
		
		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper typed as
		/// ITransform2.
		/// </summary>
		[DispId(1610743855)]
		void GetCMMtoLocalTransform(
			[In, MarshalAs(UnmanagedType.Struct)] object measure,
			[MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
		
		[DispId(1610743859)]
		void GetCMMPointDeviation(
			[In, MarshalAs(UnmanagedType.Struct)] object a_measure,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
		
		[DispId(1610743860)]
		void SetupNominalsFromMeasure(
			[In, MarshalAs(UnmanagedType.Struct)] object measure);
		
		[DispId(1610743861)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISequenceItem Clone();
		
		/// <summary>
		/// The matrix comes back through the coef3x4 VARIANT passed by reference, not through the
		/// bool result.
		/// </summary>
		[DispId(1610743862)]
		bool get_ActivePositioningMatrix(
			[In, MarshalAs(UnmanagedType.Struct)] object meas,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
		
		/// <summary>
		/// The BSTR result is copied into a managed string by the marshaller.
		/// </summary>
		[DispId(1610743864)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCalculationFailDetails(
			[In, MarshalAs(UnmanagedType.Struct)] object meas);
		
		[DispId(1610743865)]
		bool HasResultCalculationFailed(
			[In, MarshalAs(UnmanagedType.Struct)] object meas);
		
		[DispId(1610743866)]
		bool is_transformable();
		
		/// <summary>
		/// Takes the transform as a geometry interface object, while transform_by_matrix below
		/// takes raw coefficients in a VARIANT. Both pass a Feature for lcs and the create_new flag
		/// unchanged.
		/// </summary>
		[DispId(1610743867)]
		void transform(
			[In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform,
			[In, MarshalAs(UnmanagedType.Interface)] Feature lcs,
			[In] bool create_new);
		
		[DispId(1610743868)]
		void transform_by_matrix(
			[In, MarshalAs(UnmanagedType.Struct)] object coefficients,
			[In, MarshalAs(UnmanagedType.Interface)] Feature lcs,
			[In] bool create_new);

		[DispId(1610743870)]
		bool get_BestFittedActivePositioningMatrix(
			[In, MarshalAs(UnmanagedType.Struct)] object meas,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

		[DispId(1610809351)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBagOfPoints get_BagOfPoints(
			[In, MarshalAs(UnmanagedType.Struct)] object measure);

		/// <summary>
		/// Returns a point cloud wrapper from PWIPOINTCLOUDLIBLib for the given measure.
		/// </summary>
		[DispId(1610874880)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud(
			[In, MarshalAs(UnmanagedType.Struct)] object measure);
        #endregion
    }
}
