/*
 * Declares the COM contract for a polygon item, which managed code reaches through a runtime
 * callable wrapper. It derives from IGeometricItem and largely repeats the laser-scanned torus
 * item's members, ending at get_BagOfPoints without a point cloud accessor. Measure-dependent
 * calls take the measurement as a VARIANT, and array or matrix results come back through VARIANTs
 * the caller passes by reference. The COM object holds all the state, and this interface only maps
 * calls and argument types.
 */
namespace PowerINSPECT
{
using System.Runtime.InteropServices;
	
	/// <summary>
	/// As a dual ComImport interface, its member order defines the vtable layout, and each DispId
	/// serves late-bound IDispatch calls. Keep the order in step with the COM type, or early-bound
	/// calls will reach the wrong slot.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("BB806F1B-C316-4B82-B6A5-8201E77BE0DA")]
	public interface IFeat_PolygoneItem : IGeometricItem
	{
		#region Methods
		/// <summary>
		/// CMMPoints and ProbeDiameter go in as VARIANTs, and the flags go as a plain int. A
		/// failing HRESULT raises a COMException instead of yielding false.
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
		/// Only arrayOfPoint carries the caller's value in. ProbeDiameter is filled on return
		/// without being sent.
		/// </summary>
		[DispId(1610743835)]
		void GetCMMPointArray(
			[In, MarshalAs(UnmanagedType.Struct)] object measure,
			[MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
		
		[DispId(1610743841)]
		void Delete();
		
		/// <summary>
		/// The parent group and measure may be omitted by the caller because both are marked
		/// Optional.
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
		/// The marshaller turns the COM DATE into System.DateTime.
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
		/// The out parameter is wrapped as an ITransform2 runtime callable wrapper.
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
        /// The three-by-four coefficients are written into coef3x4, and the bool is the call's own
        /// result.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix(
            [In, MarshalAs(UnmanagedType.Struct)] object meas,
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The detail text arrives as a BSTR and is copied into a managed string.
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
        /// Both transform methods take an lcs Feature and a create_new flag. They differ only in
        /// taking an ITransform or a coefficient VARIANT.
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

        /// <summary>
        /// Returns the item's bag of points for the given measure, as an IBagOfPoints interface.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints(
            [In, MarshalAs(UnmanagedType.Struct)] object measure);
        #endregion
    }
}
