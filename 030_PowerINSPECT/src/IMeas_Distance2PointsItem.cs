namespace PowerINSPECT;

/// <summary>IMeas_Distance2PointsItem Interface</summary>
/// <remarks>
/// <para>Supported interfaces:</para>
/// <para>- ISimpleMeasuresItem</para>
/// </remarks>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("99316077-E513-4AE5-AC4A-615AE4699177")]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface IMeas_Distance2PointsItem : ISimpleMeasuresItem
{
	/// <summary>DISPID: 1610743817</summary>
	[global::System.Runtime.InteropServices.DispId(1610743817)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	bool ReplayWithPoints([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [global::System.Runtime.InteropServices.In] int combination_of_REPLAYPOINTSFLAGS);

	/// <summary>DISPID: 1610743818</summary>
	[global::System.Runtime.InteropServices.DispId(1610743818)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	bool Invalidate([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

	/// <summary>DISPID: 1610743820</summary>
	[global::System.Runtime.InteropServices.DispId(1610743820)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	bool RefreshCNCProbePath();

	/// <summary>DISPID: 1610743824</summary>
	[global::System.Runtime.InteropServices.DispId(1610743824)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	bool ShowInProbeChangeWizardList();

	/// <summary>DISPID: 1610743829</summary>
	[global::System.Runtime.InteropServices.DispId(1610743829)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object CopyAndAttachProbePath([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);

	/// <summary>DISPID: 1610743835</summary>
	[global::System.Runtime.InteropServices.DispId(1610743835)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetCMMPointArray([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);

	/// <summary>DISPID: 1610743841</summary>
	[global::System.Runtime.InteropServices.DispId(1610743841)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Delete();

	/// <summary>DISPID: 1610743842</summary>
	[global::System.Runtime.InteropServices.DispId(1610743842)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Move([global::System.Runtime.InteropServices.In] int newPos, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

	/// <summary>DISPID: 1610743843</summary>
	[global::System.Runtime.InteropServices.DispId(1610743843)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	int get_Index([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

	/// <summary>DISPID: 1610743844</summary>
	[global::System.Runtime.InteropServices.DispId(1610743844)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Refresh();

	/// <summary>DISPID: 1610743845</summary>
	[global::System.Runtime.InteropServices.DispId(1610743845)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void NotifyContentsChange();

	/// <summary>DISPID: 1610743846</summary>
	[global::System.Runtime.InteropServices.DispId(1610743846)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void CopyMeasure([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [global::System.Runtime.InteropServices.In] bool bRecursive);

	/// <summary>DISPID: 1610743847</summary>
	[global::System.Runtime.InteropServices.DispId(1610743847)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	global::System.DateTime get_MeasureDate([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

	/// <summary>DISPID: 1610743851</summary>
	[global::System.Runtime.InteropServices.DispId(1610743851)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void XMLOutput([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [global::System.Runtime.InteropServices.In] int flag, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object options);

	/// <summary>DISPID: 1610743854</summary>
	[global::System.Runtime.InteropServices.DispId(1610743854)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	bool UpdateProbePath([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

	/// <summary>DISPID: 1610743855</summary>
	[global::System.Runtime.InteropServices.DispId(1610743855)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetCMMtoLocalTransform([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::pwiCOMGeometry.ITransform2 transform);

	/// <summary>DISPID: 1610743859</summary>
	[global::System.Runtime.InteropServices.DispId(1610743859)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetCMMPointDeviation([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);

	/// <summary>DISPID: 1610743860</summary>
	[global::System.Runtime.InteropServices.DispId(1610743860)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetupNominalsFromMeasure([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

	/// <summary>DISPID: 1610743861</summary>
	[global::System.Runtime.InteropServices.DispId(1610743861)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	ISequenceItem Clone();

	/// <summary>DISPID: 1610743862</summary>
	[global::System.Runtime.InteropServices.DispId(1610743862)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	bool get_ActivePositioningMatrix([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

	/// <summary>DISPID: 1610743864</summary>
	[global::System.Runtime.InteropServices.DispId(1610743864)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
	string GetCalculationFailDetails([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);

	/// <summary>DISPID: 1610743865</summary>
	[global::System.Runtime.InteropServices.DispId(1610743865)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	bool HasResultCalculationFailed([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);

	/// <summary>DISPID: 1610743866</summary>
	[global::System.Runtime.InteropServices.DispId(1610743866)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	bool is_transformable();

	/// <summary>DISPID: 1610743867</summary>
	[global::System.Runtime.InteropServices.DispId(1610743867)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void transform([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::pwiCOMGeometry.ITransform transform, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [global::System.Runtime.InteropServices.In] bool create_new);

	/// <summary>DISPID: 1610743868</summary>
	[global::System.Runtime.InteropServices.DispId(1610743868)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void transform_by_matrix([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [global::System.Runtime.InteropServices.In] bool create_new);

	/// <summary>DISPID: 1610743870</summary>
	[global::System.Runtime.InteropServices.DispId(1610743870)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	bool get_BestFittedActivePositioningMatrix([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

	/// <summary>DISPID: 1610809351</summary>
	[global::System.Runtime.InteropServices.DispId(1610809351)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	IBagOfPoints get_BagOfPoints([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
	[System.Runtime.InteropServices.DispId(0x60050000)]
	IProperty1 PropertyDistance { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050000)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	[System.Runtime.InteropServices.DispId(0x60050001)]
	SimpleLink ReferencePoint1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050001)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	[System.Runtime.InteropServices.DispId(0x60050002)]
	SimpleLink ReferencePoint2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050002)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
}
